/*
 * Exports stored readings to a semicolon-separated file and checks the result: a header followed
 * by one row per reading, appending on a second export, a fallback folder beside the program, a
 * folder without a trailing separator, and the error shown for a bad path or a locked file. Each
 * test that uses NewFolder deletes that folder at the end.
 */
using System.IO;
using System.Linq;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_Models;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels;
using Xunit;

namespace VCNL36825T.Tests
{
    public class ExportTests : VCNL36825T_TestBase
    {
        [Fact]
        public void Export_WritesAHeaderAndOneRowPerReading_AndASecondExportAddsRowsOnly()
        {
            MeasureEvery384ms();
            // PSITB_50us is chosen so the exported row shows PSITB_50us in place of the default.
            Show<VCNL36825T_SensorOnly_EmitterSettings_ViewModel>(Main.Show_VCNL36825T_EmitterSettings_View).Set_VCNL36825T_PSITB_50us.Execute(null);
            Plant(0xF8, 42);
            // The start command toggles, so pressing it again after two timer runs stops measuring
            // with two readings of 42 stored.
            Graph.Set_VCNL36825T_StartProximityMeasurement.Execute(null);
            RunMeasurementTimer(2);
            Graph.Set_VCNL36825T_StartProximityMeasurement.Execute(null);
            string folder = NewFolder();
            var export = new VCNL36825T_SensorOnly_Export_ViewModel();
            export.Set_VCNL36825T_ExportView_LogDirectoryPath = folder + Path.DirectorySeparatorChar;
            export.Set_VCNL36825T_ExportView_LogFileName = "export.csv";

            export.Set_VCNL36825T_ExportData.Execute(null);
            string[] lines = File.ReadAllLines(Path.Combine(folder, "export.csv"));
            // Two readings give the header plus two rows, three lines in all.
            Assert.Equal(3, lines.Length);
            Assert.Equal("Date & Time; Measurement Number; Proximity Value (Counts); PS_ITB; PS_IT; I_VCSEL; PS_MPS; PS_HD; PS_HG; PS_CONF1; PS_CONF2; PS_CONF3; PS_CONF4; ", lines[0]);
            // Numbering starts at 0, so the second row carries measurement number 1, followed by
            // the planted count 42 and the settings in force.
            Assert.EndsWith("; 1; 42; PSITB_50us; PSIT_1T; IVCSEL_6mA; PSMPS_1Pulse; PSHD_12Bit; PSHG_Dis; 0x283; 0x800; 0x0; 0x700", lines[2]);

            export.Set_VCNL36825T_ExportData.Execute(null);
            lines = File.ReadAllLines(Path.Combine(folder, "export.csv"));
            // The second export appends the same two rows again without a new header: 3 + 2 = 5
            // lines, with exactly one header line.
            Assert.Equal(5, lines.Length);
            Assert.Single(lines, line => line.StartsWith("Date & Time"));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Export_WithAnEmptyFolder_WritesToDatalogUserInputBesideTheProgram()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(VCNL36825T_SensorOnly_Export_ViewModel).Assembly.Location), "DatalogUserInput", "fallback.csv");
            // Deleting first keeps a file left by an earlier run from passing the check;
            // File.Delete does not throw when the file is absent.
            File.Delete(file);
            var export = new VCNL36825T_SensorOnly_Export_ViewModel();
            export.Set_VCNL36825T_ExportView_LogDirectoryPath = "";
            export.Set_VCNL36825T_ExportView_LogFileName = "fallback.csv";

            export.Set_VCNL36825T_ExportData.Execute(null);

            Assert.True(File.Exists(file));
            File.Delete(file);
        }

        [Fact]
        public void Export_ToAFolderWithoutATrailingSeparator_WritesTheFileInsideIt()
        {
            string folder = NewFolder();
            var export = new VCNL36825T_SensorOnly_Export_ViewModel();
            // With no trailing separator the file must still go inside the folder, not beside it.
            export.Set_VCNL36825T_ExportView_LogDirectoryPath = folder;
            export.Set_VCNL36825T_ExportView_LogFileName = "inside.csv";

            export.Set_VCNL36825T_ExportData.Execute(null);

            Assert.True(File.Exists(Path.Combine(folder, "inside.csv")));
            Directory.Delete(folder, true);
        }

        [Theory]
        [InlineData("missing", "export.csv")]
        [InlineData("", "")]
        public void Export_ToAMissingFolderOrWithoutAName_ShowsAnError(string subfolder, string fileName)
        {
            // The second case combines the folder with an empty subfolder, which gives the folder
            // itself, so only the empty file name is wrong.
            string folder = NewFolder();
            var export = new VCNL36825T_SensorOnly_Export_ViewModel();
            export.Set_VCNL36825T_ExportView_LogDirectoryPath = Path.Combine(folder, subfolder);
            export.Set_VCNL36825T_ExportView_LogFileName = fileName;

            export.Set_VCNL36825T_ExportData.Execute(null);

            Assert.Equal("Please check the folder and file name", export.Set_VCNL36825T_ExportView_ErrorMessage_Label);
            Assert.Equal(300, export.Set_VCNL36825T_ExportView_ErrorMessage_LabelWidth);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Export_WhenTheFileIsHeldForTheFirstRowOnly_KeepsTheErrorShown()
        {
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
            VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSSettingsFullMeasurementData();
            // Two readings, numbered 0 and 1, each with a matching settings entry, give the export
            // two rows to write.
            for (int number = 0; number < 2; number++)
            {
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database { MeasurementNumber_0x60_VCNL36825T = number });
                VCNL36825T_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL36825T_SensorOnly_MeasurementData_0x60_Database());
            }
            string folder = NewFolder();
            string file = Path.Combine(folder, "held.csv");
            File.WriteAllText(file, "");
            var export = new VCNL36825T_SensorOnly_Export_ViewModel();
            export.Set_VCNL36825T_ExportView_LogDirectoryPath = folder + Path.DirectorySeparatorChar;
            export.Set_VCNL36825T_ExportView_LogFileName = "held.csv";
            // FileShare.None holds the file exclusively, so the first write of the export fails.
            FileStream spreadsheet = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None);
            // The spreadsheet lets go of the file as soon as the error for the first row shows.
            export.PropertyChanged += (sender, e) => spreadsheet.Dispose();

            export.Set_VCNL36825T_ExportData.Execute(null);

            // After the release the file holds exactly one line, and the label width stays 300, so
            // a later successful write does not clear the error.
            Assert.Single(File.ReadAllLines(file));
            Assert.Equal(300, export.Set_VCNL36825T_ExportView_ErrorMessage_LabelWidth);
            Directory.Delete(folder, true);
        }

        private static string NewFolder()
        {
            // A random name under the temp folder keeps tests from sharing a folder; creating it
            // makes the folder exist before export.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
