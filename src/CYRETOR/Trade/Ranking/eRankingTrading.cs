/*
 * Enumerations numbered by position from zero; 매매분류 lists its 매수_ members before its 매도_ members,
 * so inserting or reordering members shifts every stored number after that point.
 */
namespace CYRETOR.Trade.Ranking
{
    public enum 매매타입
    {
        랭킹수동,
        HTS,
        시초위,
        VI위
    }

    /// <summary>
    /// 탐색중일때 -> 보유중 -> 청산중 -> 탐색중
    /// </summary>
    public enum 매매상태
    {
        탐색중,
        보유중,
        청산중,
    }

    public enum 매매분류
    {
        매수_특정호가,
        매수_시초추월,
        매수_Vi발동가추월,
        매수_후보와체결건수순위,
        매수_자동,
        매도_특정호가,
        매도_익절,
        매도_손절,
        매도_고가따라가기율,
        매도_고가따라가기틱수,
        매도_체결순위로손절,
        매도_상한가에,
    }
}
