using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace CovnerToSystem.AppCode
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class pubsysfun
    {
        /// <summary>
        /// 切换选中的按钮: the typeBtn captioned btntext takes the highlight, the others go back to
        /// transparent, and each applies it through its own typeBtn_Load.
        /// </summary>
        public void bt_change(Form frm, object sender, EventArgs e, string btntext)
        {
            bt_change((Control)frm, sender, e, btntext);
        }
        private void bt_change(Control parent, object sender, EventArgs e, string btntext)
        {
            foreach (Control c in parent.Controls)
            {
                control.typeBtn bt = c as control.typeBtn;
                if (bt == null)
                {
                    bt_change(c, sender, e, btntext);
                    continue;
                }
                bt.Bg_Color = bt.Lbtext == btntext ? Color.FromArgb(185, 211, 227) : Color.Transparent;
                bt.typeBtn_Load(sender, e);
            }
        }
        /// <summary>
        /// 读取文本文件, "" when there is none
        /// </summary>
        public string readtxt(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }
        /// <summary>
        /// 写入文本文件 (anew)
        /// </summary>
        public void writeFile(string text, string path)
        {
            File.WriteAllText(path, text);
        }
        /// <summary>
        /// 读取网络图片, null on any failure
        /// </summary>
        public Image FromStream(string url)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    return new Bitmap(new MemoryStream(wc.DownloadData(url)));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 缩略图: the image scaled to fit width x height, keeping its proportions
        /// </summary>
        public static Image GetThumbnail(Bitmap b, int width, int height)
        {
            double scale = Math.Min((double)width / b.Width, (double)height / b.Height);
            return new Bitmap(b, Math.Max(1, (int)(b.Width * scale)), Math.Max(1, (int)(b.Height * scale)));
        }
    }
}
