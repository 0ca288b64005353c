/*
 * Shows the details of one employee chosen on the index page and returns to that page on a button
 * click. The employee ID is read from the previous page when this page is first loaded.
 */
using System;
using System.Linq;

namespace Ex._02
{
    public class Info : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.DetailsView DetailsView;

        private NorthwindEntities context = new NorthwindEntities();

        protected void Page_Load(object sender, EventArgs e)
        {
            // The query runs only on a first load that came from another page, so a postback from
            // Button1 does not rebind the grid.
            if (!IsPostBack && PreviousPage != null)
            {

                // The query runs when DataBind enumerates it, and it yields no rows when no
                // employee has that ID.
                var employee = (from p in context.Employees
                                where p.EmployeeID == PreviousPage.SelectedEmployeeID
                                select p);
                DetailsView.DataSource = employee;
                DetailsView.DataBind();
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            Server.Transfer("index.aspx");
        }

        public new index PreviousPage
        {
            // The explicit cast throws if the previous page is not an index page.
            get { return (index)base.PreviousPage; }
        }
    }
}
