/*
 * Holds a one-time-pad key, read from a file's lines or given as text, and combines it with a
 * message one character at a time, modulo 37. The alphabet is A-Z as 1-26, 0-9 as 27-36, and space
 * or hyphen as 37. contents() joins and upper-cases the key lines. EncryptString and DecryptString
 * pair each message character with the key character keyOffset places further on, using
 * stringToInt, intToString and the single-character steps encryptNew and decryptNew. Errors come
 * back as message text in place of the result string.
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Windows.Forms;

namespace OTP
{
    class OTP
    {
        /// <summary>
        /// The alphabet has 37 symbols, so sums and differences wrap at 37, and a result of 0 is
        /// written as '-', the same symbol as value 37.
        /// </summary>
        static int mod = 37;
        public string[] pad
        {
            get;
            set;
        }

        /// <summary>
        /// A path of "?" leaves pad unset, so contents() and every method built on it cannot be
        /// used until pad is assigned.
        /// </summary>
        public OTP(string path)
        {
            if (path != "?")
            {
                this.pad = System.IO.File.ReadAllLines(path);
            }

        }
        public OTP(string path,bool isKeyText)
        {
            // When isKeyText is true, path is the key text itself, stored as a one-line pad.
            if (isKeyText==true)
            {
                this.pad = new string[] { path };
            }
            else if (path != "?")
            {
                this.pad = System.IO.File.ReadAllLines(path);
            }
        }
        public string length()
        {
            // Formats the joined key length with comma grouping, so 1234567 gives "1,234,567".
            // With the "#,#" pattern a length of 0 gives an empty string.
            return this.contents().Length.ToString("#,#", CultureInfo.InvariantCulture);
        }
        public int lengthINT()
        {
            int length = this.contents().Length;
            if (length >= 0 )
            {
                return length;
            }
            else
            {
                return 0;
            }
        }
        public string contents()
        {
            StringBuilder contentString = new StringBuilder();
            // Lines are joined with no separator, so line breaks in the key file are not key
            // characters. Upper-casing lets lower-case key letters map through stringToInt.
            foreach (string thisString in this.pad)
            {
                contentString.Append(thisString);
            }
            return contentString.ToString().ToUpper();

        }
        public string getNumber(int start, int finish)
        {
            if (start >= 1)
            {
                start--;
            }
            if (finish < 20)
            {
                finish = 1;
            }
            string thisString = "";
            for (int i = start; i < finish; i++)
            {
                thisString += this.pad[i];
            }
            return thisString;
        }
        public string EncryptString(string input, int keyOffset)
        {
            string outString = "";
            String myPad = this.contents();
            // The key must hold the whole input from keyOffset on, since myPad[i + keyOffset] is read.
            if (input.Length + keyOffset > this.lengthINT())
            {
                outString = "Input Longer than KEY, use longer KEY or shorter input!!!";
            }
            else
            {
                for (int i = 0; i < input.Length; i++)
                {
                    Console.WriteLine((int)input[i]);
                    // getOffset maps the plain character like stringToInt but gives 99 for '-'.
                    // Nothing upper-cases the input, so lower-case letters and hyphens are
                    // rejected.
                    int offset = this.getOffset(input[i]);
                    Console.WriteLine(offset);

                    // Key character i + keyOffset is paired with message character i, so keyOffset
                    // sets where in the key this message starts.
                    Console.WriteLine(this.getOffset(myPad[i + keyOffset]));
                    if (offset == 99)
                    {
                        // Returning here drops the characters already encrypted, so the caller
                        // gets only this message.
                        return "Invalid Input!!! Check your input only has A-Z 0-9 and SPACE";
                    }

                    outString += this.encryptNew(input[i], myPad[i + keyOffset]);
                }
            }
            return outString;
        }
        String encryptNew(char inputS, char keyS)
        {
            int key = this.stringToInt(keyS);
            int input = this.stringToInt(inputS);

            // 'H'(8) with key 'X'(24) gives 32, written as '5', and 'Z'(26) with '9'(36) gives
            // 62%37=25, written as 'Y'. A sum of 37 wraps to 0 and comes out as '-'.
            return this.intToString((input + key) % mod);
        }
        
        public String DecryptString(string input,int keyOffset)
        {
            String outString = "";
            String myPad = this.contents();
            // There is no symbol check here. A key shorter than keyOffset + input length gets the same
            // message as EncryptString.
            if (input.Length + keyOffset > this.lengthINT())
            {
                return "Input Longer than KEY, use longer KEY or shorter input!!!";
            }
            for (int i=0; i< input.Length; i++)
            {
                outString += this.decryptNew(input[i], myPad[i + keyOffset]);
            }
            return outString;
        }
        string decryptNew(char inputS, char keyS)
        {
            int key = this.stringToInt(keyS);
            int input = this.stringToInt(inputS);
            int result;
            // Adding mod to the remainder keeps the result non-negative. For example, 'A'(1) minus
            // 'C'(3) gives -2, and -2+37=35, which is '8'. A key value of 99 acts as 25 here too.
            if (input - key < 0)
            {
                result = ((input - key) % mod + mod) % mod;
            }
            else
            {
                result = (input - key) % mod;
            }
            string outChar = this.intToString(result);
            if (outChar == "-")
            {
                // A result of 0 is what a plain space yields, so '-' is turned back into a space.
                // A space encrypted with key 'K' gives 'K', and 'K' minus 'K' is 0.
                outChar = " ";
            }
            return outChar;
        }

        int stringToInt(char num)
        {
            // Digits map to their character code minus 21, so '0' (48) becomes 27. Space and '-'
            // both become 37, which is 0 modulo 37.
            int charVal = num;
            if (charVal <= 90 && charVal >= 65)
            {
                charVal -= 64;
            }
            else if (charVal <= 57 && charVal >= 48)
            {
                charVal -= 21;

            }
            else if (charVal == 32)
            {
                charVal = 37;
            }
            else if (charVal == 45)
            {
                charVal = 37;
            }
            else
            {
                // Lower-case letters and other characters are not mapped here. Their value of 99
                // flows into the modular sum unchecked, where it acts as 99%37=25.
                charVal = 99;
            }
            return charVal;
        }

        String intToString(int num)
        {
            if (num <= 26 && num >= 1)
            {
                num += 64;
            }
            else if (num <= 36 && num >= 27)
            {
                num += 21;
            }
            else if (num == 37 || num == 0)
            {
                num = 45;
            }

            return ((char)(num)).ToString();
        }

        /// <summary>
        /// Used by EncryptString to check input. It maps like stringToInt, except that space
        /// becomes 32+5=37 and '-' is not accepted, and it writes each value to the console.
        /// </summary>
        int getOffset(int offset)
        {
            if (offset > 64 && offset < 91)
            {
                offset = offset - 64;
            }
            else if (offset < 58 && offset > 47)
            {
                offset = offset - 21;
            }
            else if (offset == 32)// Space
            {
                offset += 5;
            }
            else
            {
                offset = 99;
            }
            Console.WriteLine(offset);
            return offset;
        }
    }
}
