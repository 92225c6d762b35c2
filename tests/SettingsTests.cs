/*
 * Checks two application settings classes: their CRC must not change when only run counters change
 * but must change when a real setting does, and a file written by save must come back through
 * SettingBase.load with the same values.
 */
using System.IO;
using WeldaRa;
using Xunit;

namespace FR_CAM_IF.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ApplicationCrcIgnoresRunCountersOnly()
        {
            SettingApplicationFR_CAM_IF camera = new SettingApplicationFR_CAM_IF();
            // The CRC is taken before any change, so the asserts below can compare later results
            // against it.
            string crc = camera.calcCrc();
            camera.ExecuteTestCount.TOTAL = 5;
            camera.ExecuteTestCount.HAND_OK = 2;
            Assert.Equal(crc, camera.calcCrc());
            Assert.Equal(5, camera.ExecuteTestCount.TOTAL);
            // The test expects flipping NGSetting to change the CRC, which shows that calcCrc
            // covers ordinary settings even though it leaves out the counters.
            camera.NGSetting.set(true);
            Assert.NotEqual(crc, camera.calcCrc());

            SettingApplicationCR_WA wireless = new SettingApplicationCR_WA();
            crc = wireless.calcCrc();
            wireless.ExecuteTestCount.NG = 3;
            Assert.Equal(crc, wireless.calcCrc());
            wireless.AP_SSID.set("line-ap");
            Assert.NotEqual(crc, wireless.calcCrc());
        }

        [Fact]
        public void SettingsWrittenToXmlReadBackTheSame()
        {
            string path = Path.Combine(Path.GetTempPath(), "frcamif_app_" + Path.GetRandomFileName() + ".xml");
            SettingApplicationFR_CAM_IF app = new SettingApplicationFR_CAM_IF();
            // The enum is expected to be stored as its number, so BUTTON_CLICK must appear in the
            // file as 4 inside the ClearSetting element.
            app.ClearSetting = SettingApplicationFR_CAM_IF.CLEAR_SETTING.BUTTON_CLICK;
            app.LoopSettingCount.set(7);
            app.ExecuteTestCount.CHECKNG = 4;
            app.save(path);
            Assert.Contains("<ClearSetting>4</ClearSetting>", File.ReadAllText(path));

            SettingApplicationFR_CAM_IF read = SettingBase.load<SettingApplicationFR_CAM_IF>(path);
            Assert.Equal(SettingApplicationFR_CAM_IF.CLEAR_SETTING.BUTTON_CLICK, read.ClearSetting);
            Assert.Equal(7, read.LoopSettingCount.get());
            Assert.Equal(4, read.ExecuteTestCount.CHECKNG);
            // load is expected to rebuild the CRC and to set fileName to the name part of the path
            // only, without the folder.
            Assert.Equal(app.CRC, read.CRC);
            Assert.Equal(Path.GetFileName(path), read.fileName);
            File.Delete(path);
        }
    }
}
