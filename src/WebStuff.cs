/*
 * Provides logging and web helpers. MessageError appends a timestamped error line, with its
 * letters ROT13-shifted, to Error-OTP.txt under the user's application-data OTP folder, and can
 * also show the unshifted text in a message box. GetStringInBetween cuts a source string at two
 * markers, StringGetWebPage downloads a page as text, and saveFilefromWeb saves a download to
 * disk. Each catches its own exceptions and passes them to MessageError instead of throwing.
 */
using System.Net;
using System.Text;
using System.IO;
using System;
using System.Windows.Forms;

namespace OTP
{
    class WebStuff
    {



        protected static void MessageError(Exception ex, string what, string details, bool alert)
        {



            string myError = "Error Occured During: " + what + " " + details + " " + ex;
            // Creating the folder first lets the StreamWriter below open the log file, and its
            // append flag keeps earlier entries.
            string logFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\OTP\\";
            if (!System.IO.Directory.Exists(logFolder))
            {
                System.IO.Directory.CreateDirectory(logFolder);
            }


            StreamWriter logFile;
            logFile = new StreamWriter(logFolder + "\\Error-OTP.txt", true);
            // Only the file copy is ROT13-shifted; the message box below shows myError as is.
            logFile.WriteLine(DateTime.Now.ToString() + " " + Rot13.Transform(myError));
            logFile.Close();

            if (alert)
            {
                MessageBox.Show(myError, "App Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private static class Rot13
        {
            // ROT13 rolling string obfuscate, not encryption
            public static string Transform(string value)
            {
                // Only ASCII letters move, 13 places within their own case, so applying Transform
                // twice restores the text. For example, "Error" becomes "Reebe", and digits and
                // punctuation are kept.
                char[] array = value.ToCharArray();
                for (int i = 0; i < array.Length; i++)
                {
                    int number = (int)array[i];

                    if (number >= 'a' && number <= 'z')
                    {
                        if (number > 'm')
                            number -= 13;
                        else
                            number += 13;
                    }
                    else if (number >= 'A' && number <= 'Z')
                    {
                        if (number > 'M')
                            number -= 13;
                        else
                            number += 13;
                    }
                    array[i] = (char)number;
                }
                return new string(array);
            }
        }
        /// <summary>
        /// Returns a pair: element 0 holds the text between the first strBegin and the next strEnd,
        /// and element 1 the text after that strEnd. With "a[x]b", "[" and "]" the result is {"x",
        /// "b"}, and with both include flags it is {"[x]", "b"}. If strBegin is missing, element 1
        /// holds the whole source; if strEnd is missing after it, both stay empty.
        /// </summary>
        public static string[] GetStringInBetween(string strBegin, string strEnd, string strSource, bool includeBegin, bool includeEnd)
        {
            string[] result = { "", "" };
            try
            {
                int iIndexOfBegin = strSource.IndexOf(strBegin);


                if (iIndexOfBegin != -1)
                {

                    // include the Begin string if desired

                    if (includeBegin)

                        iIndexOfBegin -= strBegin.Length;


                    // With includeBegin the index was moved back by the marker length, so this cut
                    // starts at the marker instead of after it.
                    strSource = strSource.Substring(iIndexOfBegin + strBegin.Length);

                    int iEnd = strSource.IndexOf(strEnd);
                    if (iEnd != -1)
                    {

                        // include the End string if desired

                        if (includeEnd)

                            iEnd += strEnd.Length;





                        // In includeEnd mode iEnd already covers the marker, so the remainder
                        // below skips no further strEnd.Length.
                        result[0] = strSource.Substring(0, iEnd);



                        // advance beyond this segment

                        if (!includeEnd)

                            iEnd += strEnd.Length;

                        // When the segment ends exactly at the end of the source, element 1 stays
                        // empty.
                        if (iEnd < strSource.Length)

                            result[1] = strSource.Substring(iEnd);

                    }

                }

                else

                    // stay where we are

                    result[1] = strSource;

                return result;
            }
            catch (Exception exp)
            {
                // alert is true, so a failure here also shows a message box as well as writing the
                // log.
                MessageError(exp, "Reading String Registry", strBegin + "," + strEnd + " " + strSource + "," + includeBegin + "," + includeEnd, true);
                // A single space in errorResult[0] sets the error result apart from a normal empty
                // match.
                string[] errorResult = { "", "" };
                errorResult[0] = " ";
                return errorResult;
            }

        }







        /// <summary>
        /// Downloads fileurl with a 60-second timeout and writes the whole body to DestinationPath
        /// + fileName, replacing any file of that name. The two are joined without a separator, so
        /// DestinationPath needs its trailing backslash. Application.DoEvents between the blocking
        /// steps lets the form process pending messages. Any failure is logged and shown to the
        /// user.
        /// </summary>
        private void saveFilefromWeb(String fileurl, String fileName, String DestinationPath)
        {
            try
            {
                // Create Directory if Not Exists
                if (!System.IO.Directory.Exists(DestinationPath))
                {
                    System.IO.Directory.CreateDirectory(DestinationPath);
                }
                System.Net.WebRequest req = HttpWebRequest.Create(fileurl);

                req.Timeout = 60000;
                // Response Object
                Application.DoEvents();
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                // Create a Stream object.  
                Stream stream = response.GetResponseStream();
                Application.DoEvents();
                // Read the response into a byte array.
                // Read to the end, since ContentLength is -1 when the server sends no length.
                MemoryStream memoryStream = new MemoryStream();
                stream.CopyTo(memoryStream);
                byte[] streamAsArray = memoryStream.ToArray();
                Application.DoEvents();
                // Create a path for the new file.
                string filePath = DestinationPath + fileName;
                Application.DoEvents();
                // Create a New File. 
                BinaryWriter binwriter = new BinaryWriter(System.IO.File.Open(filePath, FileMode.Create));
                // Write the downloaded bytes to the file.
                binwriter.Write(streamAsArray);
                // Close the file and stream.
                binwriter.Close();
                stream.Close();
                response.Close();

            }
            catch (Exception e)
            {
                MessageError(e, "Grabbing Info From Web", fileurl + " " + fileName + " " + DestinationPath, true);
            }
        }



        //STRING GRAB SITE INFO

        public string StringGetWebPage(string uri)
        {
            // Reads the page at uri with a 6-second timeout and decodes it as UTF-8. On any
            // exception the failure is logged without a message box, and the literal "error" is
            // returned.
            StringBuilder resultStringBuilder;
            try
            {
                int bytesRead;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                request.Timeout = 6000;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream stream = response.GetResponseStream();
                int contentLength = (int)response.ContentLength;
                // The read buffer starts at 8 KB and grows to the announced length, capped at 64
                // KB. A length of 20000 gives a 20000-byte buffer, 100000 gives 65536, and an
                // unknown length of -1 keeps 8192. The loop reads until Read returns 0, so the
                // buffer size limits only each chunk, not the page.
                int length = 0x2000;
                if (contentLength > length)
                {
                    if (contentLength > 0x10000)
                    {
                        length = 0x10000;
                    }
                    else
                    {
                        length = contentLength;
                    }
                }
                byte[] buffer = new byte[length];
                resultStringBuilder = new StringBuilder(length);
                while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) != 0)
                {
                    resultStringBuilder.Append(Encoding.UTF8.GetString(buffer, 0, bytesRead));
                }
                response.Close();
            }
            catch (Exception e)
            {
                MessageError(e, "Grabbing Info From Web", uri, false);
                resultStringBuilder = new StringBuilder("error");
            }
            return resultStringBuilder.ToString();
        }



    }
}
