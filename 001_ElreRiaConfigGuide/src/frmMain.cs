/*
 * Wizard form that walks through three pages sharing one InstallInfo. It seeds the info from
 * appSettings, shows one page at a time in a panel and resizes itself to fit that page. On Next it
 * runs the current page's Execute and advances only when that returns true. The install page's
 * OnStepExecutionComplete event replaces the panel with a summary of results and turns the button
 * into a finish button that closes the form.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace ElreRia.ConfigGuide
{
    /// <summary>
    /// 安装向导：依次显示数据库名称、软件狗、安装三个步骤，最后显示安装结果
    /// </summary>
    public class frmMain : Form
    {
        private readonly InstallInfo info = new InstallInfo();
        private readonly guideBase[] pages;
        /// <summary>
        /// Ranges over 0 to pages.Length - 1 while a page is shown; the value pages.Length marks
        /// the result screen.
        /// </summary>
        private int index;
        private readonly Label lblTitle = new Label { Left = 12, Top = 10, Width = 440, Font = new System.Drawing.Font(Control.DefaultFont, System.Drawing.FontStyle.Bold) };
        private readonly Label lblDescription = new Label { Left = 12, Top = 34, Width = 440 };
        private readonly Panel pnlPage = new Panel { Left = 6, Top = 56 };
        private readonly Button btnNext = new Button { Width = 80, Text = "下一步" };

        public frmMain()
        {
            // 没有页面询问的值取自配置文件
            info.databaseServer = ConfigurationManager.AppSettings["databaseServer"];
            info.userName = ConfigurationManager.AppSettings["userName"];
            info.password = ConfigurationManager.AppSettings["password"];
            info.edition = ConfigurationManager.AppSettings["edition"];
            info.virtualDirectoryName = ConfigurationManager.AppSettings["virtualDirectoryName"];
            // True only when the setting is exactly the lowercase string "true"; a missing setting
            // or "True" gives false.
            info.overwriteDatabase = ConfigurationManager.AppSettings["overwriteDatabase"] == "true";

            // guideInstanceName and guideInstall receive the shared info object; guideDog is built
            // without it.
            pages = new guideBase[] { new guideInstanceName(info), new guideDog(), new guideInstall(info) };
            // Only the install page's completion moves the wizard to the result screen; the
            // event's Result flag is not read here.
            pages[2].OnStepExecutionComplete += (s, e) => ShowResult();
            Text = "安装向导";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.AddRange(new Control[] { lblTitle, lblDescription, pnlPage, btnNext });
            btnNext.Click += btnNext_Click;
            // Runs after all controls are added, because ShowPage positions the button and sizes
            // the form from the panel.
            ShowPage(0);
        }

        private void ShowPage(int i)
        {
            index = i;
            pnlPage.Controls.Clear();
            pnlPage.Controls.Add(pages[i]);
            // The panel takes the page's size, the button sits 8 pixels below its right edge, and
            // the client area wraps both, so each page decides the dialog's size.
            pnlPage.Size = pages[i].Size;
            btnNext.Location = new System.Drawing.Point(pnlPage.Right - btnNext.Width, pnlPage.Bottom + 8);
            ClientSize = new System.Drawing.Size(pnlPage.Right + 6, btnNext.Bottom + 8);
            lblTitle.Text = pages[i].Title;
            lblDescription.Text = pages[i].Description;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // On the result screen the button closes the form instead of running a page.
            if (index == pages.Length)
            {
                Close();
                return;
            }
            // When Execute returns false the wizard stays on the current page.
            if (!pages[index].Execute())
            {
                return;
            }
            if (index < pages.Length - 1)
            {
                ShowPage(index + 1);
            }
            else
            {
                // After the last page's Execute, Next is disabled here; ShowResult sets it enabled
                // again.
                btnNext.Enabled = false;
            }
        }

        private void ShowResult()
        {
            // Setting index to pages.Length makes the next click close the form.
            index = pages.Length;
            pnlPage.Controls.Clear();
            pnlPage.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Text = string.Format("数据库 {0}：{1} {2}\r\n\r\n虚拟目录 {3}：{4} {5}",
                    info.databaseName, info.databaseStatus ? "安装成功" : "安装失败", info.databaseErrorMessage,
                    info.virtualDirectoryName, info.locationStatus ? "设置成功" : "设置失败", info.locationErrorMessage)
            });
            lblTitle.Text = "安装完成";
            lblDescription.Text = string.Empty;
            btnNext.Text = "完成";
            btnNext.Enabled = true;
        }
    }
}
