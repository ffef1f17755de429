/*
 * Holds an advertisement's image URL, local image path and link URL, plus TOTAL_ADV, which the
 * constructor starts at zero.
 */
namespace QUADARIO.MyCall.App.Model
{
    public class AdvContent
    {
        public int TOTAL_ADV { get; set; }
        public string IMAGE_URL { get; set; }
        public string IMAGE_PATH { get; set; }  // 로컬 디렉토리에 복제해서 실제 이미지 파일명
        public string URL { get; set; }

        public AdvContent()
        {
            this.TOTAL_ADV = 0;
        }
    }
}
