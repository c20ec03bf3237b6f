using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CovnerToSystem
{
    /// <summary>
    /// 转换界面: the files to convert, the output folder and the start button.
    /// </summary>
    public partial class Frm_Conver : Form
    {
        private AppCode.ConverTo conver = new AppCode.ConverTo();
        public Frm_Conver()
        {
            InitializeComponent();
            txtFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            ofd.Filter = conver.getFileFilter(AppCode.Canshu.ConverId);
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            foreach (string path in ofd.FileNames)
            {
                string Msg = addFile(path);
                if (Msg != "")
                    MessageBox.Show(Msg);
            }
        }
        /// <summary>
        /// Adds the file's row, {path, size, pages, status, conversion code}, and returns "";
        /// a file that cannot be read gets no row, and the message to show instead.
        /// </summary>
        public string addFile(string path)
        {
            try
            {
                conver.getFileInfo(path);
            }
            catch (Exception)
            {
                return "无法读取该文件：" + path;
            }
            string[] row = { conver.SrcFileName, conver.SrcFileSize, conver.SrcFilePages, "等待转换", AppCode.Canshu.ConverId };
            ListViewItem item = new ListViewItem(new string[] { Path.GetFileName(row[0]), row[1], row[2], row[3] });
            item.Tag = row;
            lvFiles.Items.Add(item);
            return "";
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = txtFolder.Text;
            if (fbd.ShowDialog() == DialogResult.OK)
                txtFolder.Text = fbd.SelectedPath;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            string Msg = start();
            if (Msg != "")
                MessageBox.Show(Msg);
        }
        /// <summary>
        /// Converts each row into the output folder and shows its result in the row; the image
        /// rows go in one call, into one PDF named after the first. "" once done, otherwise the
        /// message to show.
        /// </summary>
        public string start()
        {
            if (lvFiles.Items.Count == 0)
                return "请先添加要转换的文件";
            List<string> listPath = new List<string>();
            List<ListViewItem> imageItems = new List<ListViewItem>();
            foreach (ListViewItem item in lvFiles.Items)
            {
                string[] row = (string[])item.Tag;
                if (row[4] == "I2P")
                {
                    listPath.Add(row[0]);
                    imageItems.Add(item);
                }
                else
                    setState(item, conver.ConverToMain(row, targetPath(row), new List<string>()));
            }
            if (imageItems.Count > 0)
            {
                string[] first = (string[])imageItems[0].Tag;
                bool isRight = conver.ConverToMain(first, targetPath(first), listPath);
                foreach (ListViewItem item in imageItems)
                    setState(item, isRight);
            }
            return "";
        }

        private string targetPath(string[] row)
        {
            return txtFolder.Text + "\\" + Path.GetFileNameWithoutExtension(row[0]);
        }

        private void setState(ListViewItem item, bool isRight)
        {
            string[] row = (string[])item.Tag;
            row[3] = isRight ? "转换成功" : "转换失败";
            item.SubItems[3].Text = row[3];
        }
    }
}
