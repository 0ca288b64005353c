/*
 * Shows all employees in a grid on the first request and moves to Info.aspx when a row is
 * selected, exposing the selected row's key as SelectedEmployeeID.
 */
using System;

namespace Ex._02
{
    public class index : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.GridView GridView1;

        private NorthwindEntities context = new NorthwindEntities();

        protected void Page_Load(object sender, EventArgs e)
        {
            // On postbacks the grid is not rebound, so its rows come from view state.
            if (!IsPostBack)
            {
                GridView1.DataSource = context.Employees;
                GridView1.DataBind();
            }
        }

        protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Server.Transfer("Info.aspx");
        }

        public int SelectedEmployeeID
        {
            // SelectedDataKey is null when no row is selected, so reading this property then
            // throws.
            get { return (int)GridView1.SelectedDataKey.Value; }
        }
    }
}
