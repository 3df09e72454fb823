/*
 * Builds sample data in memory for the home page. Index puts a two-entry gender lookup and a
 * three-row person table into ViewBag for its view. About and Contact only set a message string.
 * Each request rebuilds its own data, and the actions share no state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;

namespace FirstGrid.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            // Each anonymous entry pairs a display name with an ID that the table's PersonGender
            // column refers to, so the lookup can only resolve IDs 1 and 2.
            List<object> Gender = new List<object>();         
            Gender.Add(new { GenderName = "Male", GenderID = 1 });
            Gender.Add(new { GenderName = "Female", GenderID = 2 });
            ViewBag.dropData = Gender;

            // Columns are added before any row is filled because the DataRow name indexer throws
            // for a column name the table lacks.
            DataTable dtSource = new DataTable("Table1");

            DataColumn dcItem = new DataColumn("No", typeof(System.Int32));
            dtSource.Columns.Add(dcItem);

            dcItem = new DataColumn("Name", typeof(System.String));
            dtSource.Columns.Add(dcItem);

            dcItem = new DataColumn("Email", typeof(System.String));
            dtSource.Columns.Add(dcItem);

            dcItem = new DataColumn("PersonGender", typeof(System.Int32));
            dtSource.Columns.Add(dcItem);

            dcItem = new DataColumn("DOB", typeof(System.DateTime));
            dtSource.Columns.Add(dcItem);

            dcItem = new DataColumn("Active", typeof(bool));
            dtSource.Columns.Add(dcItem);

            // Rows keep the order they are added in, so No reads 2, 1, 3, and nothing here sorts
            // them.
            DataRow drItem = dtSource.NewRow();            
            drItem["No"] = 2;
            drItem["Name"] = "Smith";
            drItem["Email"] = "person.two@example.com";
            drItem["PersonGender"] = 2;
            // The string is converted to the column's DateTime type on assignment, so text that
            // cannot be parsed as a date throws here.
            drItem["DOB"]= "10/10/2001";
            drItem["Active"] = true;
            dtSource.Rows.Add(drItem);

            drItem = dtSource.NewRow();
            drItem["No"] = 1;
            drItem["Name"] = "Jones";
            drItem["Email"] = "person.one@example.com";
            drItem["PersonGender"] = 1;
            drItem["DOB"] = "1/1/1980";
            drItem["Active"] = false;
            dtSource.Rows.Add(drItem);

            drItem = dtSource.NewRow();
            drItem["No"] = 3;
            drItem["Name"] = "Samuelson";
            drItem["Email"] = "person.three@example.com";
            drItem["PersonGender"] = 2;
            drItem["DOB"] = "9/1/1989";
            drItem["Active"] = 0;
            dtSource.Rows.Add(drItem);

            ViewBag.dataSource = dtSource;

            return View();
        }

        public ActionResult About()
        {
            // These views get only this message from the controller.
            ViewBag.Message = "Your application description page.";

            return View();
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }
    }
}
