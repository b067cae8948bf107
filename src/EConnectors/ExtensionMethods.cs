/*
 * String helpers for making account-safe and shell-safe text. One helper transliterates Cyrillic
 * letters to Latin spellings and another filters text down to an allowed ASCII set. A third
 * escapes text for a PowerShell double-quoted string, and a fourth appends a line to a file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.IO;


namespace EConnectors
{
  public static class ExtensionMethods
    {
      private const string _russiansymbols = "а,б,в,г,д,е,ё,ж,з,и,й,к,л,м,н,о,п,р,с,т,у,ф,х,ц,ч,ш,щ,ъ,ы,ь,э,ю,я,А,Б,В,Г,Д,Е,Ё,Ж,З,И,Й,К,Л,М,Н,О,П,Р,С,Т,У,Ф,Х,Ц,Ч,Ш,Щ,Ъ,Ы,Ь,Э,Ю,Я";
      private const string _ussymbols = "a,b,v,g,d,e,e,zh,z,i,y,k,l,m,n,o,p,r,s,t,u,f,kh,ts,ch,sh,shch,,y,,e,yu,ya,A,B,V,G,D,E,E,Zh,Z,I,Y,K,L,M,N,O,P,R,S,T,U,F,Kh,Ts,Ch,Sh,Shch,,Y,,E,Yu,Ya";
      private const string _allowedSymbols = "qwertyuiopasdfghjklzxcvbnmQWERTYUIOPASDFGHJKLZXCVBNM0123456789-._";

      public static string Translit(this string originalString)
      {
          // The two lists pair up by position, so they must keep the same number of entries; a
          // letter whose Latin entry is empty is dropped from the output.
          var rusArray = _russiansymbols.Split(",".ToCharArray());
          var usArray = _ussymbols.Split(",".ToCharArray());
          var dictionary = new Dictionary<string, string>();

          for (int i = 0; i < rusArray.Length; i++)
          {
              dictionary.Add(rusArray[i], usArray[i]);
          }

          string result = string.Empty;

          // Characters with no mapping are kept only if they are in the allowed set or are
          // whitespace, and all others are removed.
          foreach (var chr in originalString.ToCharArray())
          {
              if(dictionary.ContainsKey(chr.ToString()))
              {
                  result += dictionary[chr.ToString()];
              }
              else if (_allowedSymbols.ToCharArray().Any(ss => ss == chr) || string.IsNullOrWhiteSpace(chr.ToString()))
              {
                  result += chr.ToString();
              }
          }

          return result;
      }

      public static string Sanitize(this string input)
      {
          // Unlike Translit, this also removes whitespace and leaves Cyrillic letters
          // untranslated, so they are simply dropped.
          return string.Join("", input.ToCharArray().Where(c => _allowedSymbols.Contains(c)));
      }

      public static string ScreenPS(this string inStr)
      {
          // Backticks are doubled first, so the backticks added for quotes and dollar signs are
          // not doubled again; a$b becomes a`$b.
          return inStr.Replace("`", "``").Replace("\"", "`\"").Replace("$", "`$");
      }
      public static string WriteToFile(this string message, string filepath)
      {



          string error=string.Empty;
          StreamWriter file = null;



          try
          {
              // Opens the file in append mode, creating it if it doesn't exist.
              file = new StreamWriter(filepath, true);

              file.WriteLine(message);
           
          }
          catch (Exception e)
          {
              error=e.Message;

          }
          finally
          {
              if (file != null) file.Close();
          }
          // Returns an empty string on success, or the exception message, so callers check the
          // result and no exception is thrown.
          return error;
      }

    
    }
}
