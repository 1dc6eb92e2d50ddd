/*
 * Formats a value as text with a format string. For bools the format holds a true text and a false
 * text separated by |. For other types, any public ToString(string) overload is called through
 * reflection.
 */
using System;

namespace ValreRo
{
    public class ObjectFormatter
    {
        public static string ToString(Object value, string format)
        {
            string results = value.ToString();

            if (format.Length > 0)
            {
                if (value.GetType() == typeof(bool)) 
                {
                    bool toBool = (bool)value;
                    
                    // Example: Yes|No gives Yes for true and No for false, and |No gives an empty
                    // string for true. A bool format without | leaves the plain True or False.
                    int svpIndex = format.IndexOf("|");
                    if (svpIndex >= 0)
                    {
                        if (toBool)
                        {
                            if (svpIndex > 0)
                                results = format.Substring(0, svpIndex);
                            else
                                results = "";
                        }
                        else
                        {
                            if (svpIndex < (format.Length - 1))
                                results = format.Substring(svpIndex + 1);
                            else
                                results = "";
                        }
                    }
                }
                else
                {
                    // Types without a public ToString(string) keep their plain ToString result.
                    System.Reflection.MethodInfo mi = value.GetType().GetMethod("ToString", 
                                                                                new Type[] { typeof(string) });
                    if (mi != null)
                        results = mi.Invoke(value, new object[] {format}).ToString();
                }
            }

            return results;
        }
    }
}
