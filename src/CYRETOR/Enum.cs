/*
 * Enumerations with explicit numeric values; MDMSGB starts at 1, so its default value 0 matches no
 * member.
 */
namespace CYRETOR
{
    public enum MDMSGB
    {
        매도 = 1,
        매수 = 2
    }
    public enum 거래소
    {
        KRX = 0,
        NXT = 1,
    }

    public enum 신정취
    {
        신규주문 = 0,
        정정주문 = 1,
        취소주문 = 2,
    }

    public enum 트레이딩구분
    {
        없음 = 0,
        랭킹 = 1,
        카피트레이드 = 2,
        호가매매 = 3,
        헤븐 = 4,
        파이널 = 5,
    }
}
