/*
 * Drives settingForm through its named controls to check that choices survive a save and the next
 * start. Each test first seeds the stored settings with Program.saveSetting and then opens and
 * shows the form, so that its Load reads those values. It then changes controls, clicks ok, and
 * checks either Settings.Default or a reopened form. Every test writes the same stored settings,
 * so each one seeds its own values first.
 */
using System.Windows.Forms;
using Xunit;

namespace BadApple.Tests
{
    /// <summary>
    /// 設定画面のテスト。保存先を共有するので、1クラスにまとめて順に実行する。
    /// </summary>
    public class settingFormTests
    {
        /// <summary>
        /// 補間方法のラジオボタン(コード0～5の順)
        /// </summary>
        private static readonly string[] InterpolationModes =
        {
            "InterpolationModeHighQualityBicubic",
            "InterpolationModeHighQualityBilinear",
            "InterpolationModeBicubic",
            "InterpolationModeBilinear",
            "InterpolationModeNearestNeighbor",
            "InterpolationModeDefault",
        };

        /// <summary>
        /// 設定画面を表示する(Loadで設定が読み込まれる)
        /// </summary>
        private static settingForm Open()
        {
            var form = new settingForm();
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Controls.Find with true also searches nested containers. [0] throws
            // IndexOutOfRangeException when no control has the name, and the cast throws when the
            // control's type differs.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartAndOkStoresChoicesForTheNextStart()
        {
            // Seeding code 5 leaves the Default button checked, so switching to Bilinear (code 3)
            // is a real change.
            Program.saveSetting(5, 0, "", 0);
            var form = Open();
            Assert.True(Find<RadioButton>(form, "InterpolationModeDefault").Checked);
            Find<RadioButton>(form, "InterpolationModeBilinear").Checked = true;
            Find<CheckBox>(form, "Omake1").Checked = true;
            Find<CheckBox>(form, "Omake2").Checked = true;
            Find<TextBox>(form, "bgmFile").Text = "/music/bgm.mp3";
            Find<Button>(form, "ok").PerformClick();
            Assert.True(form.IsDisposed);

            // 保存先から読み直して次回起動と同じ状態にする
            Properties.Settings.Default.Reload();
            var next = Open();
            Assert.True(Find<RadioButton>(next, "InterpolationModeBilinear").Checked);
            Assert.True(Find<CheckBox>(next, "Omake1").Checked);
            Assert.True(Find<CheckBox>(next, "Omake2").Checked);
            Assert.Equal("/music/bgm.mp3", Find<TextBox>(next, "bgmFile").Text);
            Assert.NotNull(Find<PictureBox>(next, "pictureBox1").Image);
            next.Close();
        }

        [Fact]
        public void ClearThenOkStoresEmptyPath()
        {
            // Seeding a nonempty path shows that bgmClear empties the box, rather than the box
            // starting empty.
            Program.saveSetting(5, 0, "/music/bgm.wav", 0);
            var form = Open();
            Assert.Equal("/music/bgm.wav", Find<TextBox>(form, "bgmFile").Text);
            Find<Button>(form, "bgmClear").PerformClick();
            Find<Button>(form, "ok").PerformClick();
            Assert.Equal("", Properties.Settings.Default.bgm);
        }

        [Fact]
        public void EachInterpolationModeCodeLoadsAndSavesTheSameButton()
        {
            for (int code = 0; code < InterpolationModes.Length; code++)
            {
                Program.saveSetting(code, 0, "", 0);
                var form = Open();
                Assert.True(Find<RadioButton>(form, InterpolationModes[code]).Checked, InterpolationModes[code]);
                // Overwriting the stored mode with -1 before ok means the check below passes only
                // if ok writes the checked button's code. For code 2, Bicubic is checked, -1 is
                // stored, and ok stores 2 again.
                Program.saveSetting(-1, 0, "", 0);
                Find<Button>(form, "ok").PerformClick();
                Assert.Equal(code, Properties.Settings.Default.InterpolationMode);
            }
        }

        [Fact]
        public void UnknownStoredValuesLoadAsDefaultsExceptNonzeroOmakebgm()
        {
            // Codes 9 and 2 are not among the known values, and they load as the Default button
            // and an unchecked Omake1. The nonzero omakebgm 7 checks Omake2.
            Program.saveSetting(9, 2, "", 7);
            var form = Open();
            Assert.True(Find<RadioButton>(form, "InterpolationModeDefault").Checked);
            Assert.False(Find<CheckBox>(form, "Omake1").Checked);
            Assert.True(Find<CheckBox>(form, "Omake2").Checked);
            form.Close();
        }
    }
}
