/*
 * Returns the quoted value of a named attribute from tag parameter text, matching the name
 * case-insensitively and falling back to Default.
 */
using System;

namespace BrivaDex
{
	public class TagParse
	{
		public TagParse()
		{
		}

		public static string GetParam(string Params, string Type, string Default)
		{
			string str = Default;

			string p = Params;
			string up = Params.ToUpper();
			string ut = Type.ToUpper();
			ut += "=\"";
			int i;
			if ((i = up.IndexOf(ut)) != -1)
			{
				int j;
				// The closing quote is found in the uppercased copy, but the value is cut from the
				// original, so its case is kept: Type "id" on ID="Ab" gives i=0, j=6, "Ab".
				if ((j = up.IndexOf("\"", i+ut.Length)) != -1)	str = p.Substring(i+ut.Length, j-i-ut.Length);
			}
			
			return str;
		}
	}
}
