/*
 * Builds a byte array of the requested length with 32 at every even index and 0 at every odd
 * index.
 */
namespace FINAL
{
	public static class BytesGlobal
	{
		public static byte[] 빈바이트배열반환(int 배열요소수)
		{
			byte[] bytes = new byte[배열요소수];
			for (int i = 0; i < bytes.Length; i++)
			{
				if (i % 2 == 0)
					bytes[i] = 32;
				else
					bytes[i] = 0;
			}
			return bytes;
		}
	}
}
