/*
 * Builds the single window: a 790 by 630 client area filled by a scrolling flow panel, which gets
 * one 150 by 150 picture box for each of seventeen embedded bitmap resources.
 */
using System.Drawing;
using System.Windows.Forms;
using WinLiveTileView.Properties;

namespace WinLiveTileView {
    internal class MainForm : Form {
        public MainForm() {
            Text = "WinLiveTileView";
            ClientSize = new Size(790, 630);
            var tiles = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            // Each image comes from a generated resource property, and the order here sets the
            // tile order, running left to right and wrapping to a new row when the width runs out.
            foreach (Bitmap image in new[] {
                Resources._10_15_2012_2_22_52_PM_300x300, Resources._3_calculator, Resources._7_explorer,
                Resources.Apps_Calendar_Metro_icon, Resources.Bing_News_app, Resources.Bing_Search,
                Resources.Bing_Weather_WIndows_8, Resources.finance, Resources.Firefox_icon,
                Resources.Google_Chrome_icon_2011, Resources.google_web_search_256, Resources.ie8icon1,
                Resources.maps, Resources.news_01__1_, Resources.opera_icon_370x370,
                Resources.Weather__1_, Resources.Windows_Media_Player_alt }) {
                // Zoom scales each image to fit the square and keeps its aspect ratio.
                tiles.Controls.Add(new PictureBox { Image = image, Size = new Size(150, 150), SizeMode = PictureBoxSizeMode.Zoom });
            }
            Controls.Add(tiles);
        }
    }
}
