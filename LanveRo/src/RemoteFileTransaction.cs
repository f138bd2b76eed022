/*
 * Moves files and images to and from one FTP folder, building each URL by appending the given name
 * to the fixed server address and sending the static user name and password with every request.
 * Uploads send the whole byte array in a single STOR request and then read the response to finish
 * it, while downloads fetch the bytes through WebClient. Each transfer catches its exceptions and
 * reports failure as false or a null image.
 */
using System.Net;
using System.Drawing;

namespace LanveRo
{
    public static class RemoteFileTransaction
    {
        public static string ServerFTPAdress = "ftp://files.example/httpdocs/wwwroot/";
        public static string ServerUserName = "FTP_USER_PLACEHOLDER";
        public static string ServerPass = "FTP_PASSWORD_PLACEHOLDER";


        /// <summary>
        /// Checks whether a local directory exists at the given path; no server request is made.
        /// </summary>
        public static bool IsExistsFile(string fileName)
        {
            return System.IO.Directory.Exists(fileName);

        }


        public static bool UploadFile(string filePath, string fileNameWillSave)
        {
            try
            {
                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(ServerFTPAdress
                    + fileNameWillSave);

                ftpRequest.Method = "STOR";
                ftpRequest.Credentials = new NetworkCredential(ServerUserName, ServerPass);
                byte[] fileContents = Helper.ByteArrayFromFile(filePath);
                // The byte count is set before the request stream is opened, so the server is told
                // the exact upload size.
                ftpRequest.ContentLength = fileContents.Length;
                System.IO.Stream reqStream = ftpRequest.GetRequestStream();
                reqStream.Write(fileContents, 0, fileContents.Length);
                reqStream.Close();

                // GetResponse waits for the server's reply to the upload; an FTP error status
                // surfaces here as a WebException and becomes false.
                FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();
                response.Close();

                return true;
            }

            catch { return false; }
        }

        public static bool UploadImage(Image image, string imageNameWillSave)
        {
            try
            {
                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(ServerFTPAdress
                    + imageNameWillSave);

                ftpRequest.Method = "STOR";
                ftpRequest.Credentials = new NetworkCredential(ServerUserName, ServerPass);

                // The image is converted to bytes up front, so a conversion failure also returns
                // false before anything is sent.
                byte[] fileContents = Helper.ImageToByteArray(image);

                ftpRequest.ContentLength = fileContents.Length;
                System.IO.Stream reqStream = ftpRequest.GetRequestStream();
                reqStream.Write(fileContents, 0, fileContents.Length);
                reqStream.Close();

                FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();
                response.Close();

                return true;
            }

            catch { return false; }
        }

        public static Image DownloadImage(string fileName)
        {
            using (WebClient request = new())
            {
                string url = ServerFTPAdress + fileName;

                request.Credentials = new NetworkCredential(ServerUserName, ServerPass);
                try
                {

                    // Any download or image conversion failure returns null instead of throwing.
                    return Helper.ByteArrayToImage(request.DownloadData(url));
                }
                catch { return null; }
            }



        }

        public static bool DownloadFile(string fileName, string downloadAdressOnClient)
        {
            using WebClient request = new();
            string url = ServerFTPAdress + fileName;

            request.Credentials = new NetworkCredential(ServerUserName, ServerPass);
            try
            {

                byte[] fileData = request.DownloadData(url);
                // Writes only after the whole download has succeeded, and replaces any existing
                // file at the client path.
                System.IO.File.WriteAllBytes(downloadAdressOnClient, fileData);
                return true;

            }
            catch { return false; }


        }




    }
}
