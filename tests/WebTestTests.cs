/*
 * Tests the coded steps that build a numbered PDF path in today's folder and empty that folder.
 * The constructor moves each test into its own temporary working folder, and Dispose moves back
 * before deleting it and everything in it.
 */
using System;
using System.IO;
using Xunit;

namespace SavePathDemo.Tests
{
    /// <summary>
    /// Runs the coded steps in a fresh working folder, where the Windows folder path is one relative name.
    /// These tests change the working folder, so they stay in this one class.
    /// </summary>
    public class WebTestTests : IDisposable
    {
        private string _previousFolder = Directory.GetCurrentDirectory();
        private string _workingFolder = Directory.CreateTempSubdirectory().FullName;
        /// <summary>
        /// Today's date in yyyyMMdd form, which the tests expect in the folder name the steps use.
        /// </summary>
        private string _dateFolder = @"C:\QA\Test Studio Tests\Demo Tests\SavePathDemo\SaveFolder_" + DateTime.Now.ToString("yyyyMMdd");

        public WebTestTests()
        {
            Directory.SetCurrentDirectory(_workingFolder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(_previousFolder);
            Directory.Delete(_workingFolder, true);
        }

        /// <summary>
        /// Runs the step on a fresh WebTest and returns the path it stored under DownloadFilePath.
        /// </summary>
        private string CraeteFilePath()
        {
            WebTest test = new WebTest();
            test.CraeteFilePath();
            return (string)test.GetExtractedValue("DownloadFilePath");
        }

        [Fact]
        public void CraeteFilePathGives002OnANewDayThenTheHighestNumberPlusOne()
        {
            Assert.Equal(_dateFolder + @"\New_File_all_all_002.pdf", CraeteFilePath());

            // Numbers 003 and 011 exist, so the highest, 11, plus one gives 012, and the gap at
            // 004 is not filled.
            File.WriteAllText(Path.Combine(_dateFolder, "New_File_all_all_003.pdf"), "");
            File.WriteAllText(Path.Combine(_dateFolder, "New_File_all_all_011.pdf"), "");
            Assert.Equal(_dateFolder + @"\New_File_all_all_012.pdf", CraeteFilePath());
        }

        [Fact]
        public void ClearFolderEmptiesTheDateFolder()
        {
            // A nested file checks that subfolders are removed too.
            Directory.CreateDirectory(Path.Combine(_dateFolder, "sub"));
            File.WriteAllText(Path.Combine(_dateFolder, "New_File_all_all_002.pdf"), "");
            File.WriteAllText(Path.Combine(_dateFolder, "sub", "file.txt"), "");

            new WebTest().ClearFolder();

            Assert.Empty(Directory.EnumerateFileSystemEntries(_dateFolder));
        }
    }
}
