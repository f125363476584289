using System;
using System.IO;
using System.Linq;
using System.Net;

namespace StockDownloader
{
    //operational Helper class
    class Helper
    {
        //Web2Csv downloads the price history of a symbol and saves it as a csv file
        public static string Web2Csv(string symbol, DateTime dtStart, DateTime dtEnd, string saveCsvPath)
        {
            // Only the date parts are used, and the time of day from the pickers is ignored.
            int start_year = dtStart.Year;
            int start_month = dtStart.Month;
            int start_day = dtStart.Day;

            int end_year = dtEnd.Year;
            int end_month = dtEnd.Month;
            int end_day = dtEnd.Day;

            string resultStr = "";

            System.Net.HttpWebRequest webRequest = null;
            System.Net.HttpWebResponse webResponse = null;
            Stream responseStream = null;
            Stream writeStream = null;

            // Caching is turned off so that every request fetches fresh data from the server.
            System.Net.Cache.HttpRequestCachePolicy noCachePolicy = new System.Net.Cache.HttpRequestCachePolicy (System.Net.Cache.HttpRequestCacheLevel.NoCacheNoStore);

            string csvWebPath = Properties.Settings.Default.UrlPattern;
            //http://ichart.finance.yahoo.com/table.csv?s=[symbol]
            //&a=[startmonth]&b=[startday]&c=[startyear]
            //&d=[endmonth]&e=[endday]&f=[endyear]&g=d
            csvWebPath = csvWebPath.Replace("[symbol]", symbol);
            // The service counts months from zero, so March (3) is sent as "2". The day and year
            // values are sent unchanged.
            csvWebPath = csvWebPath.Replace("[startmonth]", (start_month - 1).ToString());
            csvWebPath = csvWebPath.Replace("[startday]", start_day.ToString());
            csvWebPath = csvWebPath.Replace("[startyear]", start_year.ToString());
            csvWebPath = csvWebPath.Replace("[endmonth]", (end_month - 1).ToString());
            csvWebPath = csvWebPath.Replace("[endday]", end_day.ToString());
            csvWebPath = csvWebPath.Replace("[endyear]", end_year.ToString());           
           
            try
            {
                //requesting using System.Net
                webRequest = (System.Net.HttpWebRequest)(System.Net.WebRequest.Create(csvWebPath));
                // Sends a fixed browser user-agent string with each request.
                webRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.1; .NET CLR 2.0.50727)";
                webRequest.Method = "GET"; //POST is also availble

                webRequest.CachePolicy = noCachePolicy; //Recommend if you access many pages from the same remote server

                //Get a response to the request
                webResponse = (System.Net.HttpWebResponse)webRequest.GetResponse();
                //extract the filename we wish to save the file with
                string symbolPrefix = Properties.Settings.Default.SymboPrefix;
                // The file name is the URL with the prefix removed, cut at the postfix. With the
                // default settings, symbol "IBM" leaves "IBM&a=..." after the prefix is removed,
                // which gives "IBM.csv". If the postfix is missing, IndexOf returns -1, Substring
                // throws ArgumentException, and that is caught below.
                string symbolPostfix = Properties.Settings.Default.SymboPostfix;
                //remove prefix
                string csvFileName = csvWebPath.Replace(symbolPrefix, "");                
                //cut off everything from the postfix on and add ".csv"
                csvFileName = csvFileName.Substring(0, csvFileName.IndexOf(symbolPostfix)) + ".csv";

                //create csv file for every stock                 
                writeStream = File.Create(saveCsvPath + "\\" + csvFileName);
                             
                //read the response
                Byte[] buffer = new Byte[8192];
                responseStream = webResponse.GetResponseStream();
                // The response is copied in 8 KB blocks until Read returns 0, which marks the end
                // of the stream.
                int count = 0;
                do
                {
                    //fill the array with data
                    count = responseStream.Read(buffer, 0, buffer.Length);
                    //make sure, we read some data
                    if (count != 0)
                    {
                        //write the data to the local file
                        writeStream.Write(buffer, 0, count);
                    }
                }
                while (count > 0);
                //close the write stream
                if (writeStream != null)
                    writeStream.Close();
                // "Done!" is returned only when the whole body was written without an exception.
                resultStr = "Done!";
            }
            //negative scenario
            catch (ArgumentException)
            {
                resultStr = "Can not find valid <table> element.";
            }
            catch (UriFormatException)
            {
                resultStr = "Invalid URL.";
            }
            
            catch (System.Net.WebException ex)
            {
                resultStr = "Parser error: " + ex.Message;
            }
            catch (Exception ex)
            {
                resultStr = "Parser error: " + ex.Message;
            }

            //general termination
            finally
            {
                //clean up
                if (responseStream != null)
                    responseStream.Close();
                // Closing the response on every path frees its connection for the next request.
                if (webResponse != null)
                    webResponse.Close();
                // Closing the write stream again after the close above is harmless, and this
                // second close also covers the error paths.
                if (writeStream != null)
                    writeStream.Close();
            }//finally
            return resultStr;
        }// Web2Csv
    }//class Helper
}
