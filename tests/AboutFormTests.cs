using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DingTalkRevokeMsgPatcher.Entity.Attributes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class AboutFormTests
    {
        private static readonly string PluginsDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins");

        /// <summary>
        /// Loads and shows the About window as the start does.
        /// </summary>
        private static Form ShowAboutForm()
        {
            Form form = Host.Program.LoadPlugins(PluginsDirectory).Single();
            form.Show();
            return form;
        }

        [Fact]
        public void ListsTheAboutPluginAndItsInfoRow()
        {
            using (Form form = ShowAboutForm())
            {
                ListBox list = (ListBox)form.Controls["listBox_Plugins"];

                Assert.Equal(2, list.Items.Count);
                Assert.Equal("关于", ((KeyValuePair<Assembly, PluginAttribute>)list.Items[0]).Value.Name);
                object info = list.Items[1].GetType().GetProperty("Info").GetValue(list.Items[1]);
                string path = Path.Combine(PluginsDirectory, "DingTalkRevokeMsgPatcher.Plugin.About.AboutForm.dll");
                Assert.Equal("已安装：关于，父级：99999，描述：关于本程序的介绍以及使用说明，文件路径：" + path + "." + Environment.NewLine, info);
            }
        }

        [Fact]
        public void ShowsVersionAndDescription()
        {
            using (Form form = ShowAboutForm())
            {
                Assert.Equal(form.GetType().Assembly.GetName().Version.ToString(), form.Controls["lbl_Version"].Text);
                Assert.Equal("关于本程序的介绍以及使用说明", form.Controls["lbl_Description"].Text);
            }
        }

        [Fact]
        public void CloseButtonClosesTheWindow()
        {
            Form form = ShowAboutForm();

            ((Button)form.Controls["btn_Close"]).PerformClick();

            Assert.True(form.IsDisposed);
        }
    }
}
