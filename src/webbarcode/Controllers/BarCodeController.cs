/*
 * Serves the barcode page by returning its default view, with no model.
 */
using System.Web.Mvc;

namespace webbarcode.Controllers
{
    public class BarCodeController : Controller
    {

        public ActionResult BarCode()
        {

            return View();
        }
    }
}
