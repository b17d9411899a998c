/*
 * Model for the product partial view: a panel identifier, a category id and the product list, each
 * null or zero until assigned.
 */
using System.Collections.Generic;
using System.Web;

namespace BoundPanelbar.Models
{
    public class ProductsView
    {
        /// <summary>
        /// When built by Products, this holds "ProductCategory-" followed by the category id.
        /// </summary>
        private string panelId;
        public string PanelId
        {
            get {return panelId;}
            set { panelId = value; }
        }

        private int categoryId;

        public int CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
        }

        private List<Product> products;

        public List<Product> Products
        {
            get { return products; }
            set { products = value; }
        }
    }
}
