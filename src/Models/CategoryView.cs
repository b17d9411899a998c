/*
 * Wraps the category list passed to the index view; Categories stays null until assigned.
 */
using System.Collections.Generic;
using System.Web;

namespace BoundPanelbar.Models
{
    public class CategoryView
    {
        private List<Category> categories;
        public List<Category> Categories
        {
            get { return categories; }
            set { categories = value; }
        }
    }
}
