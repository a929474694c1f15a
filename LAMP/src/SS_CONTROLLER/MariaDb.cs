using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MySqlConnector;
using System.Runtime.InteropServices;

namespace LAMP.SS_CONTROLLER
{
    public static class MariaDb
    {
        private static MySqlConnection con;
        public static bool isConnected = false;
        public static MySqlCommand cmd;

        // MariaDB Connect Info
        private static string db_ip;
        private static string db_port;
        private static string db_id;
        private static string db_pw;

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key,
            string def, StringBuilder stringBuilder, int size, string filePath);

        // 프로그램 설정에서 DB접속정보 가져옴
        private static void GetDBInfo()
        {
            try
            {
                db_ip = Properties.Settings.Default.ip;
                db_port = Properties.Settings.Default.port;
                db_id = Properties.Settings.Default.id;
                db_pw = Properties.Settings.Default.pw;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        public static bool GetStatus()
        {
            bool status = false;
            if (cmd == null) return false;
            if (cmd.Connection.State.ToString() == "Open")
            {
                status = true;
            }
            else if (cmd.Connection.State.ToString() == "Closed")
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// 연결
        /// </summary>
        public static void Open()
        {
            GetDBInfo();

            string ConStr = "Data Source=" + db_ip + ";Port=" + db_port + ";Database=lamp" + ";Uid=" + db_id + ";Pwd="
                + db_pw + ";Allow User Variables=true;CharSet=utf8;SSL Mode=None;allowPublicKeyRetrieval=true;";

            try
            {
                con = new MySqlConnection(ConStr);
                con.Open();

                cmd = new MySqlCommand();
                cmd.Connection = con;
                cmd.CommandTimeout = 0;

                isConnected = true;
            }
            catch (Exception e)
            {
                isConnected = false;
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// 연결종료
        /// </summary>
        public static void Close()
        {
            con.Close();
            isConnected = false;
        }


        /// <summary>
        /// Query에 따른 SELECT 결과 테이블 반환 - 외부에서 function 호출하여 사용
        /// </summary>
        /// <param name="query">SQL문 스트링</param>
        /// <returns>테이블</returns>
        public static DataTable Select(string query)
        {
            DataTable dt = new DataTable();
            try
            {
                // If connection is closed, open connection to db.
                if (!GetStatus()) Open();
                Console.WriteLine(query);
                using (MySqlDataAdapter mda = new MySqlDataAdapter(query, con))
                {
                    mda.SelectCommand.CommandTimeout = 600;
                    mda.Fill(dt);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw;
            }
            finally
            {
                Close();
            }
            return dt;
        }

        /// <summary>
        /// insert query - 외부에서 function 호출하여 사용
        /// </summary>
        /// <param name="query">SQL문 스트링</param>
        /// <returns>insert 결과</returns>
        public static bool Insert(string query)
        {
            bool result = false;

            // executenonquery 실행
            try
            {
                cmd.CommandText = query;
                int count = cmd.ExecuteNonQuery();

                if (count >= 1)
                {
                    result = true;
                }
            }
            catch (Exception)
            {   
                throw;
            }

            return result;
        }

        /// <summary>
        /// 이미지 파일을 mdb에 프로시져 방식으로 넣을 때 사용
        /// </summary>
        /// <param name="query">쿼리문</param>
        /// <param name="image">이미지</param>
        /// <returns></returns>
        public static bool InsertImg(string query, byte[] image)
        {
            bool result = false;

            // executenonquery 실행
            try
            {
                cmd.Parameters.Clear();

                cmd.CommandText = query;
                cmd.Parameters.AddWithValue("@ImgFile", image);

                int count = cmd.ExecuteNonQuery();

                if (count == 1)
                {
                    result = true;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }
        /// <summary>
        /// insert query - 외부에서 function 호출하여 사용
        /// Insert한 후의 row의 id를 반환
        /// </summary>
        /// <param name="query">SQL문 스트링</param>
        /// <returns>insert 결과</returns>
        public static int InsertAndGetId(string query)
        {
            int result = -1;

            // executescalar 실행
            try
            {
                cmd.CommandText = query;
                result = (int)cmd.ExecuteScalar();
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// update query - 외부에서 function 호출하여 사용
        /// </summary>
        /// <param name="query">SQL문 스트링</param>
        /// <returns>update 결과</returns>
        public static bool Update(string query)
        {
            bool result = false;

            // executenonquery 실행
            try
            {
                cmd.CommandText = query;
                if (cmd.ExecuteNonQuery() == 1)
                {
                    result = true;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// delete query - 외부에서 function 호출하여 사용
        /// </summary>
        /// <param name="query">SQL문 스트링</param>
        /// <returns>delete 결과</returns>
        public static bool Delete(string query)
        {
            bool result = false;

            // executenonquery 실행하여 bool형태로 반환
            try
            {
                cmd.CommandText = query;

                if (cmd.ExecuteNonQuery() == 1)
                {
                    result = true;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }


        /// <summary>
        /// Transaction: 시작(외부 인식용)
        /// </summary>
        /// <returns></returns>
        public static MySqlTransaction BeginTransaction()
        {
            return con.BeginTransaction();
        }

        /// <summary>
        /// cmd Transaction 설정(외부 인식용)
        /// </summary>
        public static void SetTransaction(MySqlTransaction tran)
        {
            cmd.Transaction = tran;
        }
    }
}
