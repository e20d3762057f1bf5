/*
 * Declares two message kinds with implicit values: 이베스트로그인성공여부 = 0, 에러 = 1.
 */
namespace FINAL
{
    public enum MESSAGETYPE
    {
        이베스트로그인성공여부,
        에러
    }
}
