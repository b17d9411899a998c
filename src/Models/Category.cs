/*
 * Holds one category's display name, numeric id and the link used to load its products, as filled
 * in by HomeController.Index.
 */
using System.Web;

namespace BoundPanelbar.Models
{
    public class Category
    {
        private string categoryName;
        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Holds an already resolved address; this class does not build it.
        /// </summary>
        private string url;

        public string Url
        {
            get { return url; }
            set { url = value; }
        }
    }
}
