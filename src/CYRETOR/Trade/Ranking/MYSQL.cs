namespace CYRETOR.Trade.Ranking
{
    /// <summary>
    /// 랭킹 서버가 보내 준 종목/테마/테마종목 표와 공지를 메모리에 두고, 변경은 서버로 보낸다
    /// (GlobalSocket 의 테마*/테종*/메모랭크/공지 프레임). 서버가 방송으로 돌려주면 GlobalSocket 이 이 표들을 고친다.
    /// 표는 DataSet 에 넣지 않는다 (UcThemaEdit 가 자기 DataSet 에 넣는다).
    /// </summary>
    public static class MYSQL
    {
        public static FrmViewerRank fviwer { get; set; }
        public static string notice { get; set; } = "";

        private static readonly RANKDataSet.JMDataTable jmDt = new RANKDataSet.JMDataTable();
        private static readonly RANKDataSet.themaDataTable themaDt = new RANKDataSet.themaDataTable();
        private static readonly RANKDataSet.themajongmokDataTable themaJmDt = new RANKDataSet.themajongmokDataTable();
        private static readonly RANKDataSet.ViewThemaDataTable viewThemaDt = new RANKDataSet.ViewThemaDataTable();

        public static RANKDataSet.JMDataTable GetJmDt() => jmDt;
        public static RANKDataSet.themaDataTable GetThemaDt() => themaDt;
        public static RANKDataSet.themajongmokDataTable GetThemaJmDt() => themaJmDt;
        public static RANKDataSet.ViewThemaDataTable GetViewThemaDt() => viewThemaDt;

        public static void SaveNotice(string _notice)
        {
            notice = _notice ?? "";
            GlobalSocket.공지변경보내기(notice);
        }

        /// <summary>등급/등급메모를 저장한다. _isDelete 이면 둘 다 지운다.</summary>
        public static void 등급메모저장(bool _isDelete, JM _jm, string _rank, string _memoRank)
        {
            if (_jm == null) return;
            string rank = _isDelete ? "" : (_rank ?? "");
            string memo = _isDelete ? "" : (_memoRank ?? "");
            _jm.ranking.rank = rank;
            _jm.ranking.memoRank = memo;
            _jm.ranking.SetChangeMemo();
            GlobalSocket.메모랭크보내기(_jm.종목코드, rank, memo);
        }

        /// <summary>서버에서 등급메모가 왔다 (_isAll: 전체 삭제). 랭킹 그리드가 메모를 다시 그리게 한다.</summary>
        public static void EventMemoRank(JM _jm, bool _isAll)
        {
            if (_isAll)
            {
                foreach (JM jm in RankingValue.GetJMDic().Values)
                    jm?.ranking.SetChangeMemo();
            }
            else
            {
                _jm?.ranking.SetChangeMemo();
            }
        }

        /// <summary>
        /// 새 테마를 서버에 보낸다. id 는 서버가 정하므로 0 을 돌려주고, 방송(GlobalSocket.ThemaAdded)으로 들어온다.
        /// </summary>
        public static int 테마저장(string _themaName)
        {
            if (!GlobalSocket.서버사용가능) return -1;
            GlobalSocket.테마신규보내기(_themaName);
            return 0;
        }

        public static void 테마명수정(string _id, string _name)
        {
            if (int.TryParse(_id, out int id))
                GlobalSocket.테마수정보내기(id, _name ?? "");
        }

        public static int 테마삭제(string _id)
        {
            if (!GlobalSocket.서버사용가능 || !int.TryParse(_id, out int id)) return 0;
            GlobalSocket.테마삭제보내기(id);
            return 1;
        }

        /// <summary>
        /// 테마종목을 서버에 보낸다. id 는 서버가 정해 방송으로 돌려주므로(GlobalSocket 테종신규) 여기서는 -1.
        /// </summary>
        public static int 테마종목신규(string _themaId, string _shcode, string _memo)
        {
            if (int.TryParse(_themaId, out int themaid))
                GlobalSocket.테종신규보내기(themaid, _shcode, _memo ?? "");
            return -1;
        }

        public static int 테마종목메모수정(string _id, string _memo)
        {
            if (!GlobalSocket.서버사용가능 || !int.TryParse(_id, out int id)) return 0;
            GlobalSocket.테종수정보내기(id, _memo ?? "");
            return 1;
        }

        public static int 테마종목삭제(string _id)
        {
            if (!GlobalSocket.서버사용가능 || !int.TryParse(_id, out int id)) return 0;
            GlobalSocket.테종삭제보내기(id);
            return 1;
        }
    }
}
