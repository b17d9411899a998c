/*
 * Holds one product's name and id; the controller assigns ids per category, so they are not
 * sequential, e.g. 10, 20 and 30 for desks.
 */
using System.Web;

namespace BoundPanelbar.Models
{
    public class Product
    {
        private string productName;
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
