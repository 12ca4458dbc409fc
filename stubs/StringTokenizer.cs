// Stand-in for the StringTok library (StringTok.StringTokenizer), which no package registry
// serves. It holds only what LMM_DataEntry.GetString calls: any character of the delimiter
// string separates tokens, and empty tokens are skipped.
using System;

namespace StringTok
{
    public class StringTokenizer
    {
        private readonly string[] tokens;
        private int position;

        public StringTokenizer(string text, string delimiters)
        {
            tokens = text.Split(delimiters.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        }

        public bool HasMoreTokens()
        {
            return position < tokens.Length;
        }

        public string NextToken()
        {
            return tokens[position++];
        }
    }
}
