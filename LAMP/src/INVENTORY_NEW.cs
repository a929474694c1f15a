/*
 * Creates a new emissions inventory record from a WinForms dialog. The save handler does the work
 * in a fixed order: it takes the next inventory code from the database, upserts the header row
 * with the name, detail, CAPSS and region values, and then fills the area, point and point-detail
 * tables for that code. For each of those tables it deletes any rows under the new code first,
 * then copies the rows stored under code '10000'. All statements are built as strings, with
 * free-text values passed through Escape, and sent through DBController.maria.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LAMP
{
    public partial class INVENTORY_NEW : Form
    {
        public INVENTORY_NEW()
        {
            InitializeComponent();

            // Turns on double buffering to reduce flicker, and allows transparent background
            // colors, which the flat buttons and close icon use. UpdateStyles applies the new
            // styles.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();

            // Both combos are drop-down lists. Selecting the first item here means CAPSS.Text and
            // REGION.Text are never empty when Save reads them.
            CAPSS.SelectedIndex = 0;
            REGION.SelectedIndex = 0;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a single-quoted SQL
        /// literal. A null value is returned unchanged.
        /// </summary>
        private static string Escape(string value)
        {
            if (value == null)
                return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // The close icon's click is also wired to this handler.
            this.Dispose();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            string new_cd = null;
            // Gives MAX+1 of the existing codes, or '10001' when the table has no codes.
            string sql = "SELECT CASE WHEN MAX(INVENTORY_CD) IS NOT NULL THEN MAX(INVENTORY_CD)+1 ELSE '10001' END FROM INVENTORY_INFO";
            System.Data.DataTable table = DBController.maria.Select(sql);
            // If the query returns null or no rows, new_cd stays null, and the string
            // concatenations below insert an empty string in its place.
            if (table != null)
            {
                if (table.Rows.Count > 0)
                    new_cd = table.Rows[0][0].ToString();
            }


            sql = "INSERT INTO INVENTORY_INFO(ID, INVENTORY_CD, INVENTORY_NAME, INVENTORY_DETAIL, INVENTORY_CAPSS, INVENTORY_AREA, INVENTORY_UPDATE_DATE)\n";
            sql += "VALUES ('" + Escape(Convert.ToString(Program.id)) + "','" + new_cd + "', '" + Escape(Nm.Text.ToString()) + "', '" + Escape(Detail.Text.ToString()) + "', '" + Escape(CAPSS.Text.ToString()) + "', \n";            
            sql += "'" + Escape(REGION.Text.ToString()) + "',\n";
            // The .NET format and the '%Y-%m-%d %T' pattern describe the same layout, so
            // STR_TO_DATE can parse the text back into a datetime.
            sql += "STR_TO_DATE('"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','%Y-%m-%d %T'))\n";
            // If the insert hits an existing key, the same values overwrite that row instead.
            sql += "ON DUPLICATE KEY UPDATE\n";
            sql += "ID='"+Escape(Convert.ToString(Program.id))+"', INVENTORY_NAME='"+Escape(Nm.Text.ToString())+"', INVENTORY_DETAIL='"+Escape(Detail.Text.ToString())+"', INVENTORY_CAPSS='"+Escape(CAPSS.Text.ToString())+"', \n";
            sql += "INVENTORY_AREA='"+ Escape(REGION.Text.ToString()) + "',\n";
            sql += "INVENTORY_UPDATE_DATE=STR_TO_DATE('" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','%Y-%m-%d %T')\n";
            DBController.maria.Merge(sql);

            

            // Deleting first means a second save under the same code does not duplicate the copied
            // rows.
            sql = "DELETE FROM INVENTORY_AREA WHERE INVENTORY_CD='" + new_cd + "'";
            DBController.maria.Merge(sql);
            sql = "INSERT INTO INVENTORY_AREA \n";
            sql += "SELECT '" + new_cd + "' AS INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY, SOx, NOx, CO, PM10, VOC, NH3, PM2_5\n";
            sql += "FROM INVENTORY_AREA WHERE INVENTORY_CD = '10000'";
            DBController.maria.Merge(sql);



            sql = "DELETE FROM INVENTORY_POINT WHERE INVENTORY_CD='" + new_cd + "'";
            DBController.maria.Merge(sql);
            sql = "INSERT INTO INVENTORY_POINT \n";
            sql += "SELECT '" + new_cd + "' AS INVENTORY_CD, ST_CD, SCC, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY, SOx, NOx, CO, PM10, VOC, NH3, PM2_5\n";
            sql += "FROM INVENTORY_POINT WHERE INVENTORY_CD = '10000'";
            DBController.maria.Merge(sql);



            sql = "DELETE FROM INVENTORY_POINT_DETAIL WHERE INVENTORY_CD='" + new_cd + "'";
            DBController.maria.Merge(sql);
            sql = "INSERT INTO INVENTORY_POINT_DETAIL\n";
            sql += "SELECT '" + new_cd + "' AS INVENTORY_CD, ST_CD, SCC, PLANT_ID, SIDO, SIGUN, GU, MAIN_CATEGORY, MIDDLE_CATEGORY, SUB_CATEGORY, SUB_SUB_CATEGORY, FUEL_CATEGORY, FUEL_SUB_CATEGORY, TM_X, TM_Y, LAT, LON, ALTITUDE, REGISTRATION_NUMBER, BUSINESS_NAME, BUSUNESS_ADDRESS, KSIC, CATEGORY_NAME, CATEGORY_NUM,\n";
            sql += "TYPE_NUM, STKHGT, STKDIAM, STKTEMP, STKVEL, POL, VAL_M01, VAL_M02, VAL_M03, VAL_M04, VAL_M05, VAL_M06, VAL_M07, VAL_M08, VAL_M09, VAL_M10, VAL_M11, VAL_M12, VAL, TOTAL_TARGET, TOTAL_STK, TOTAL_CD\n";
            sql += "FROM INVENTORY_POINT_DETAIL WHERE INVENTORY_CD = '10000'";
            DBController.maria.Merge(sql);

            MessageBox.Show("배출량을 저장하였습니다.", "배출량 저장 성공");

            Close();
        }
    }
}
