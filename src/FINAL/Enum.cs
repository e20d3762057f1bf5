/*
 * Four state enumerations numbered by position from zero; the first member of each is its default
 * value.
 */
namespace FINAL
{
    public enum 매매상태
    {
        탐색중,
        보유중,
        청산중,
    }

    public enum 선정상태
    {
        일반,
        후보,
        후보탈락,
        선정,
    }

    public enum 베팅금액사용여부
    {
        베팅금액,
        예치금전액,
    }

    public enum 손절상태
    {
        미설정,
        절반손절,
        전량손절,
    }
}
