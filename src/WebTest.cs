/*
 * Builds a numbered download file path inside a per-day folder, publishes it as the extracted
 * value DownloadFilePath, and can empty that folder. Both coded steps first call
 * CreateFolderCurrentDate, so the dated folder exists before it is scanned or cleared.
 * GetLastorderNum reads the three digits before the extension of each existing file and keeps the
 * highest. CraeteFilePath then increments that number and pads it to three digits.
 */
using ArtOfTest.Common.UnitTesting;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;
using SavePathDemo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.IO;
using System.Text;
namespace SavePathDemo
{
    /// <summary>
    /// Summary description for WebTest
    /// </summary>
    [CodedTest("Web Test")]
    public class WebTest : BaseWebAiiTest
    {
        #region Properties
        private string folderPath = @"C:\QA\Test Studio Tests\Demo Tests\SavePathDemo\SaveFolder";
        private string fileType = ".pdf";
        private string fileName = "New_File_all_all_";
        /// <summary>
        /// Holds the running highest number; because it is a field, a value found by an earlier
        /// call on the same instance is kept.
        /// </summary>
        private int maxNum = int.MinValue;

        #endregion
        #region Pages

        private Pages _pages;

        /// <summary>
        /// The Pages object is created on first access and reused afterwards.
        /// </summary>
        public Pages Pages
        {
            get
            {
                if (_pages == null)
                {
                    _pages = new Pages(Manager.Current);
                }

                return _pages;
            }
        }

        #endregion

        #region Coded Steps

        [CodedStep("New Coded Step")]
        public void CraeteFilePath()
        {
            string DownloadPath = CreateFolderCurrentDate();

            int lastorderNum = GetLastorderNum();

            // If the highest existing file ends in 005.pdf, this gives 5, so the new file ends in
            // 006.
            if (lastorderNum >= 1)
            {
                lastorderNum += 1;
            }

            StringBuilder DownFilePath = new StringBuilder();
            DownFilePath.Append(DownloadPath);
            DownFilePath.Append(@"\");

            DownFilePath.Append(fileName);
            DownFilePath.Append(lastorderNum.ToString("000"));
            DownFilePath.Append(fileType);

            // Later steps read the path through the extracted value name DownloadFilePath.
            SetExtractedValue("DownloadFilePath", DownFilePath.ToString());
            
        }

        private string CreateFolderCurrentDate()
        {

            DateTime tmpDate = DateTime.Now;
            string tmpDateStr = tmpDate.ToString("yyyyMMdd");

            StringBuilder folderName = new StringBuilder();
            folderName.Append(folderPath);
            folderName.Append("_");
            folderName.Append(tmpDateStr);
            // CreateDirectory does nothing if the folder already exists, so repeated calls just
            // return the same path.
            Directory.CreateDirectory(folderName.ToString());
            return folderName.ToString();
        }

        private int GetLastorderNum()
        {
            string dirPath = CreateFolderCurrentDate();

            
            //获取指定目录下的文件，返回到List<string>
             List<string> files = Directory.EnumerateFiles(dirPath).ToList();

            if (files.Count == 0)
            {
                // An empty folder yields 1, which the caller increments to 2.
                maxNum = 1;
            }
            else
            {
                int fileTypeLen = fileType.Length;
                foreach (string file in files)
                {
                // Takes the three characters just before the extension; if those characters are
                // not digits, int.Parse throws.
                int num = int.Parse(file.Substring(file.Length - (fileTypeLen + 3), 3));

                    if (num > maxNum)
                    {
                        maxNum = num;
                    }
                }
            }
            return maxNum;
        }

        [CodedStep("New Coded Step")]
        public void ClearFolder()
        {
            string dirPath = CreateFolderCurrentDate();

            DirectoryInfo dir = new DirectoryInfo(dirPath);
            // Deletes files first, then each subfolder with its contents; the dated folder itself
            // stays.
            foreach (FileInfo file in dir.GetFiles())
            {
                file.Delete();
            }
            foreach (DirectoryInfo subDir in dir.GetDirectories())
            {
                subDir.Delete(true);
            }
        }
        #endregion
    }
}
