/*
 * Declares two implicitly numbered members: 수량 = 0 and 금액 = 1.
 */
namespace FINAL
{
    public enum 금액수량유형
    {
        수량, 금액
    }
}
