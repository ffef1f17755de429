using System.IO;
using System.Text;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.Printer {
    /// <summary>
    /// 영수증 확장 정보 관리자
    /// </summary>
    class CReceiptExtMgr {
        // -------------------------------------------------------------------- //
        #region 0. CReceiptExtMag 에서 사용되는 변수 정의
        // 영수증 맨 하단에 표기되는 꼬리말 관련
        private string m_strTail = "";
        private static string strReceiptTailFileName = "ReceiptTail.txt";
        #endregion
        // 1. 영수증 확장 정보 관리자
        // 2. Save Or Load Receipt Tail File

        // -------------------------------------------------------------------- //
        #region 1. 영수증 확장 정보 관리자

        public string GetStringTail()
        {
            return m_strTail;
        }
        #endregion

        // -------------------------------------------------------------------- //
        #region 2. Save / Load Receipt Tail File
        /// <summary>
        /// save receipt Tail string to local file(config folder) 
        /// </summary>
        /// <param name="strVal"></param>
        public void SaveTail(string strVal)
        {
            // 영수증 양식에 추가될 꼬리말 관련
            try
            {
                // local 파일로 영수증 꼬리말 정보 저장(config 폴더)
                m_strTail = strVal;
                // The folder is created before writing because File.WriteAllText does not create
                // missing directories and would throw.
                if (!Directory.Exists(CommonUtil.GetMyPath()))
                {
                    Directory.CreateDirectory(CommonUtil.GetMyPath());
                }
                // The path is joined by plain concatenation, so GetMyPath must end with a
                // separator. The in-memory tail is updated before the write, so a failed write
                // still leaves the new text in use.
                File.WriteAllText(CommonUtil.GetMyPath() + strReceiptTailFileName, strVal);
            }
            catch (System.Exception ex)
            {
                // Failures are shown to the user and swallowed; callers get no signal that the
                // file was not saved.
                MsgBox.ShowException(ex, false);
            }
        }
        
         /// <summary>
         /// load receipt Tail string from local file(config folder) 
         /// 
         ///     config 폴더에 ReceiptTail.txt 파일이 생성되어있지 않은 경우
         ///     샘플 꼬리말로 파일을 생성
         /// </summary>
         public void LoadTail()
         {            
             // 영수증 양식에 추가될 꼬리말 관련 
             try
             {
                if (!Directory.Exists(CommonUtil.GetMyPath()))
                {
                    Directory.CreateDirectory(CommonUtil.GetMyPath());
                }
                string strTailPath = CommonUtil.GetMyPath() + strReceiptTailFileName;
                // On first use the sample text is both kept in memory and written out, so later
                // loads read the file instead.
                if (!File.Exists(strTailPath))
                {
                    // 로컬 파일 생성작업 추가
                    SetSampleString();
                    // The first-run file is written as UTF-16 with a byte-order mark, while
                    // SaveTail writes UTF-8; ReadAllText detects either from the mark.
                    File.WriteAllText(strTailPath, m_strTail, Encoding.Unicode);
                }
                else 
                {
                    // An existing file replaces the tail as is, including an empty file, which
                    // gives an empty tail.
                    m_strTail = File.ReadAllText(strTailPath);
                }
            }
            catch (System.Exception ex)
            {
                MsgBox.ShowException(ex, false);
            }
        }

        /// <summary>
        /// Overwrites the in-memory tail only; nothing is written unless LoadTail or SaveTail
        /// follows.
        /// </summary>
        public void SetSampleString()
        {           
            m_strTail =
                "******************************************\r\n* 테스트 이벤트\r\n******************************************\r\n2016년 1월 1일 ~ 1월 31일까지\r\n\r\n다시 매장을 찾는 모든 고객에게\r\n무료 상품권 증정!!\r\n";
        }

        #endregion



    }
}
