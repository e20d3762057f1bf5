using System.Collections.Generic;

namespace CYRETOR
{
    /// <summary>테마 한 건 (서버 테마신규/테종신규).</summary>
    public class Thema
    {
        public int ID;
        public string themaName;
        public List<string> shcodes = new List<string>();
    }
}
