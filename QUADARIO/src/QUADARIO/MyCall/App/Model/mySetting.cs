namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// 콜서버 로컬에 보관해주는 설정값 셋
    /// </summary>
    public class MySetting
    {
        /// <summary>
        /// 콜서버의 팬 (FAN)
        /// </summary>
        public string mMacAddress { get; set; }
        /// <summary>
        /// 접속토큰
        /// </summary>
        public string mAppKey { get; set; }
        /// <summary>
        /// 로컬 백업 파일 파일명
        /// </summary>
        public string mLocalBackupPath { get; set; }
        /// <summary>
        /// 로컬 백업 파일
        /// </summary>
        public string mLocalBackup { get; set; }
        /// <summary>
        /// 클라우드 백업파일 파일명
        /// </summary>
        public string mCloudBackup { get; set; }
}
}
