/*
 * Serves a two-step category and product listing. Index builds three fixed categories, each with a
 * link to the Products action for its id. Products returns a partial view holding the fixed
 * products for one category id. The links built in Index are how the page reaches Products.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using BoundPanelbar.Models;

namespace BoundPanelbar.Controllers
{
    public class HomeController : Controller
    {

        public ActionResult Index()
        {
            CategoryView cView = new CategoryView();

            cView.Categories = new List<Category>();
            // Url.Action with only an action name targets this controller; categoryId is not a
            // segment of the Default route, so it goes into the query string, e.g.
            // /Home/Products?categoryId=1.
            cView.Categories.Add(new Category() { CategoryName = "Chairs", Id = 1, Url = Url.Action("Products", new { categoryId = 1 }) });
            cView.Categories.Add(new Category() { CategoryName = "Desks", Id = 2, Url = Url.Action("Products", new { categoryId = 2 }) });
            cView.Categories.Add(new Category() { CategoryName = "Lights", Id = 3, Url = Url.Action("Products", new { categoryId = 3 }) });

            return View(cView);
        }

        public PartialViewResult Products(int categoryId)
        {
            ProductsView pView = new ProductsView();
            // Each category gets its own panel identifier, e.g. categoryId 2 gives
            // "ProductCategory-2".
            pView.PanelId = string.Format("ProductCategory-{0}", categoryId);

            // The list is created before the switch, so an unknown id still yields an empty list
            // rather than null.
            pView.Products = new List<Product>();

            switch (categoryId)
            {
                case 1:
                    pView.Products.Add(new Product() { ProductName = "Chair 1", Id = 1 });
                    pView.Products.Add(new Product() { ProductName = "Chair 2", Id = 2 });
                    pView.Products.Add(new Product() { ProductName = "Chair 3", Id = 3 });
                    break;
                case 2:
                    pView.Products.Add(new Product() { ProductName = "Desk 1", Id = 10 });
                    pView.Products.Add(new Product() { ProductName = "Desk 2", Id = 20 });
                    pView.Products.Add(new Product() { ProductName = "Desk 3", Id = 30 });
                    break;
                case 3:
                    pView.Products.Add(new Product() { ProductName = "Light 1", Id = 11 });
                    pView.Products.Add(new Product() { ProductName = "Light 2", Id = 21 });
                    pView.Products.Add(new Product() { ProductName = "Light 3", Id = 31 });
                    break;
                // Ids other than 1, 2 and 3 add nothing and return an empty product list.
                default:
                    break;
            }

            return PartialView(pView);
        }
    }
}
