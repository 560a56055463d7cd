/*
 * Puts a 500 by 400 Flash player for one fixed video into the page's Literal on every load.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Media;
using FlvVideoSee.Core;

namespace FlvVideoSee
{
    public class FlvVideoShow : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Literal Literal1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // ResolveUrl maps ~ to the application root, giving /Plugins/Horses.flv at site root.
            string flash = this.ResolveUrl("~/Plugins/Horses.flv");
            FlvPlayer myFlvPlayer = new FlvPlayer(500, 400, flash);
            this.Literal1.Text = myFlvPlayer.Player();
        }
    }
}
