using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace LAMP.SS_CONTROLLER
{
    public static class SS_Common
    {
        private static JObject gridJsonObject;

        /// <summary>
        /// 전국 격자(GeoJSON FeatureCollection: properties Id, NX, NY와 격자 polygon 좌표). 설정 gridPath의 파일을 처음 쓸 때 한 번 읽는다.
        /// </summary>
        public static JObject GridJsonObject
        {
            get
            {
                if (gridJsonObject == null)
                    gridJsonObject = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Properties.Settings.Default.gridPath)));
                return gridJsonObject;
            }
        }

        /// <summary>
        /// 버튼에 손 모양 커서를 준다(패널 안의 버튼까지).
        /// </summary>
        public static void ButtonCurserSetHands(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is Button) control.Cursor = Cursors.Hand;
                ButtonCurserSetHands(control.Controls);
            }
        }
    }
}
