using System.Collections;
using System.Media;
using TP_L.Properties;
using Xunit;

namespace TP_L.Tests
{
    public class SettingsAndResourcesTests
    {
        [Fact]
        public void MixedSensorListComesBackAfterReload()
        {
            var saved = new ArrayList { 1, 0, "127.0.0.1", "Line A", true, 40.5, 0.0, 2, false, 0, true, 3, false, true, 1 };
            Settings.Default.sensorListData = saved;
            Settings.Default.Save();
            Settings.Default.Reload();

            ArrayList loaded = Settings.Default.sensorListData;
            Assert.Equal(saved.Count, loaded.Count);
            for (int i = 0; i < saved.Count; i++)
            {
                Assert.Equal(saved[i], loaded[i]);
            }
            Assert.Equal("OK", Settings.Default.okStr);
        }

        [Fact]
        public void AlarmSoundAndImagesLoad()
        {
            var player = new SoundPlayer(Resources.alarm);
            player.Load();
            Assert.Equal(64, Resources.cursorA.Width);
            Assert.NotNull(Resources.IRIcon);
        }
    }
}
