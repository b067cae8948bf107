/*
 * String helpers that reduce text to Latin letters, digits and the characters '-', '.' and '_',
 * and that escape text for embedding in double-quoted PowerShell strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EConnectors
{
	/// <summary>
	/// Custom extension methods
	/// </summary>
    public static class ExtensionMethods
    {
	
		#region Constatns
        /// <summary>
        /// After splitting on commas, the two lists are paired by position, so they must hold the
        /// same number of entries; an empty entry in the second list makes the matching letter
        /// disappear from the output.
        /// </summary>
        const string _russiansymbols = "а,б,в,г,д,е,ё,ж,з,и,й,к,л,м,н,о,п,р,с,т,у,ф,х,ц,ч,ш,щ,ъ,ы,ь,э,ю,я,А,Б,В,Г,Д,Е,Ё,Ж,З,И,Й,К,Л,М,Н,О,П,Р,С,Т,У,Ф,Х,Ц,Ч,Ш,Щ,Ъ,Ы,Ь,Э,Ю,Я";
        const string _ussymbols = "a,b,v,g,d,e,e,zh,z,i,y,k,l,m,n,o,p,r,s,t,u,f,kh,ts,ch,sh,shch,,y,,e,yu,ya,A,B,V,G,D,E,E,Zh,Z,I,Y,K,L,M,N,O,P,R,S,T,U,F,Kh,Ts,Ch,Sh,Shch,,Y,,E,Yu,Ya";
        const string _allowedSymbols = "qwertyuiopasdfghjklzxcvbnmQWERTYUIOPASDFGHJKLZXCVBNM0123456789-._";
		#endregion		


    /** 
     * Transliting method
     * Method name: translit
     * @param string 
     */
     public static string Translit(this string originalString)
     {     
        string[] russianSymbols = _russiansymbols.Split(",".ToCharArray());
        string[] usSymbols = _ussymbols.Split(",".ToCharArray());

        Dictionary<string, string> map = new Dictionary<string, string>();
        for(int i=0;i<russianSymbols.Length;i++)
        {
            map.Add(russianSymbols[i], usSymbols[i]);
        }

        string result = string.Empty;
        // Mapped characters are replaced, and other characters are kept only if they are allowed
        // or whitespace, so "ab c!" becomes "ab c".
        foreach(var c in originalString.ToCharArray())
        {
            if(map.ContainsKey(c.ToString()))
            {
                result+=map[c.ToString()];

            }
            else
            {

                 if(!_allowedSymbols.ToCharArray().Any(ss=>ss==c) && !string.IsNullOrWhiteSpace(c.ToString()))
                    continue;
                
                result+=c.ToString();
                
            }
        }

        return result;
     }
        
        /// <summary>
        /// Sanitizes input string
        /// </summary>
        /// <param name="input">Input  string</param>
        /// <returns></returns>
        public static string Sanitize(this string input)
        {                
            // Unlike Translit, nothing is mapped and whitespace is dropped too: "a b!" becomes
            // "ab".
            return string.Join("",input.ToCharArray().Where(c=>_allowedSymbols.Contains(c)));
        }

        /// <summary>
        /// Escape backtick, double quote and dollar characters in PowerShell commands
        /// </summary>
        /// <param name="inStr">source string</param>
        /// <returns>escaped string</returns>
        public static string ScreenPS(this string inStr)
        {
            // Backticks are doubled first; doing that later would also double the backticks added
            // before quotes and dollars. For example, a"$ becomes a`"`$.
            return inStr.Replace("`", "``").Replace("\"", "`\"").Replace("$", "`$");
        }

    }
}
