/*
 * Builds an HTML fragment that embeds a Flash video player for one video file at a given pixel
 * size. Width, height and file come from the constructor or the write-only properties. Player()
 * then combines them with the player movie path from application settings into an object element
 * wrapping an embed element, both carrying the same size, movie and FlashVars.
 */
using System.IO;
using System.Web;
using System.Configuration;

namespace FlvVideoSee.Core
{
    public class FlvPlayer
    {
        private string _File;
        private int _Width;
        private int _Height;

        public int Width
        {
            set { this._Width = value; }
        }
        public int Height
        {
            set { this._Height = value; }
        }

        public string File
        {
            set { this._File = value; }
        }

        /// <summary>
        /// Leaves width and height at 0 and the file null until the setters run, so calling
        /// Player() first gives a zero-size player with no file.
        /// </summary>
        public FlvPlayer()
        { }

        public FlvPlayer(int Width, int Height, string File)
        {
            this._Width = Width;
            this._Height = Height;
            this._File = File;
        }

        public string Player()
        {
            // Stays empty, so vcastr_title is sent with no value.
            string Title = string.Empty;
            string Config = "1:自动播放|0:连续播放|100:默认音量|0:控制栏位置|2:控制栏显示|0x000033:主体颜色|60:主体透明度|0x66ff00:光晕颜色|0xffffff:图标颜色|0xffffff:文字颜色|:logo文字|:logo地址|:结束swf地址";
            // Read on every call; a missing "palyer_flv" key yields null, which concatenates as
            // empty text and leaves the movie value blank.
            string PlayerSwf = System.Configuration.ConfigurationManager.AppSettings["palyer_flv"];

            string outstr = "<object classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000' codebase='http://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=6,0,0,0' width=" + _Width + " height=" + _Height + "> ";
            outstr = outstr + "<param name='movie' value=" + PlayerSwf + "> ";
            outstr = outstr + "<param name='quality' value='high'> ";
            outstr = outstr + "<param name='menu' value='false'> ";
            outstr = outstr + "<param name='wmode' value='opaque'> ";
            outstr = outstr + "<param name='allowFullScreen' value='true'> ";
            // Joins the pairs with '&' as a query string, e.g.
            // vcastr_file=/Plugins/Horses.flv&vcastr_title=&vcastr_config=...
            outstr = outstr + "<param name='FlashVars' value='vcastr_file=" + _File + "&vcastr_title=" + Title + "&vcastr_config=" + Config + "'>";
            outstr = outstr + " <embed src=" + PlayerSwf + " wmode='opaque' FlashVars='vcastr_file=" + _File + "&vcastr_title=" + Title + "&vcastr_config=" + Config + "' menu='false' quality='high' width=" + _Width + " height=" + _Height + " type='application/x-shockwave-flash' pluginspage='http://www.macromedia.com/go/getflashplayer' />";
            outstr = outstr + " </object>";
            return outstr;
        }

    }
}
