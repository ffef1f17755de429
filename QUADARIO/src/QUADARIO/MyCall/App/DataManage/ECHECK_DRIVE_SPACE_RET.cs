namespace QUADARIO.MyCall.App.DataManage
{
    /// <summary>
    /// This enum has no 0 member, so a default-initialized value matches neither SUCCESS nor ERROR.
    /// </summary>
    public enum ECHECK_DRIVE_SPACE_RET
    {
      SUCCESS=1,  //성공
      ERROR=2  //오류 시스템 드라이브 정보 또는 마이벨설치경로를 찾을수없음
    }
}
