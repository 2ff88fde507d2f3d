/*
 * Starts the program by showing the settings form, and moves the four stored settings between
 * Settings.Default and callers. loadSetting copies them out through ref parameters, and
 * saveSetting writes them back and persists them. Values pass through as given in both directions,
 * so a code such as 9 is stored and later read back unchanged.
 */
using System;
using System.Windows.Forms;
using BadApple.Properties;

namespace BadApple
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Application.Run blocks until the settings form closes, so the program ends when that
            // form does.
            Application.Run(new settingForm());
        }

        /// <summary>
        /// 設定の読込
        /// </summary>
        /// <param name="InterpolationMode">補間方法(0～5)</param>
        /// <param name="omakecode">おまけ(1で「出来なかった」で実行)</param>
        /// <param name="bgm">BGMファイルのパス</param>
        /// <param name="omakebgm">おまけ(0以外で透過なし)</param>
        public static void loadSetting(ref int InterpolationMode, ref int omakecode, ref string bgm, ref int omakebgm)
        {
            InterpolationMode = Settings.Default.InterpolationMode;
            omakecode = Settings.Default.omakecode;
            bgm = Settings.Default.bgm;
            omakebgm = Settings.Default.omakebgm;
        }

        /// <summary>
        /// 設定の保存
        /// </summary>
        /// <param name="InterpolationMode">補間方法(0～5)</param>
        /// <param name="omakecode">おまけ(1で「出来なかった」で実行)</param>
        /// <param name="bgm">BGMファイルのパス</param>
        /// <param name="omakebgm">おまけ(0以外で透過なし)</param>
        public static void saveSetting(int InterpolationMode, int omakecode, string bgm, int omakebgm)
        {
            // These assignments are not persisted until Save below is called.
            Settings.Default.InterpolationMode = InterpolationMode;
            Settings.Default.omakecode = omakecode;
            Settings.Default.bgm = bgm;
            Settings.Default.omakebgm = omakebgm;
            Settings.Default.Save();
        }
    }
}
