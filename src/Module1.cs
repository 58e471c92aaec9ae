/*
 * SERT XORs each character with the low 16 bits of key, returning null when the caller is another
 * assembly.
 */
using System.Reflection;
using System.Text;

internal static class Module1
{
	public static string SERT(this string text, int key)
	{
		if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = 0; i < text.Length; i++)
		{
			stringBuilder.Append((char)(text[i] ^ key));
		}
		return stringBuilder.ToString();
	}
}
