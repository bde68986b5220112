/*
 * Builds the About dialog: the constructor sets the version and description labels, and the Load
 * event fills the list with plugin assemblies found by reflection. Assemblies in the current
 * AppDomain are kept when their full name matches a filter and they carry a PluginAttribute with a
 * positive Id. Each one is added once, with its name and description URL-decoded. The list is then
 * sorted, and one text row per plugin is appended after the sorted entries. The buttons either
 * close the form or show a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using System.Linq;
using DingTalkRevokeMsgPatcher.IPlugin;
using DingTalkRevokeMsgPatcher.Entity.Attributes;
using DingTalkRevokeMsgPatcher.Plugin.About.Consts;
using DingTalkRevokeMsgPatcher.Plugin.About.Properties;
using DingTalkRevokeMsgPatcher.Control;

namespace DingTalkRevokeMsgPatcher.Plugin.About
{
    [Plugin(Id = 99999, ImageIndex = 3, Parent = 99999, Name = "关于", Description = "关于本程序的介绍以及使用说明")]
    public partial class AboutForm : Form, IPlugins
    {
        public AboutForm()
        {
            InitializeComponent();
            // Runs right after InitializeComponent, because it writes into labels that
            // InitializeComponent creates.
            InitializeControl();

            // The plugin list is filled on Load, not in the constructor, so the reflection scan
            // runs only when the form is about to be shown.
            this.Load += new EventHandler(AboutForm_Load);
            this.Shown += new EventHandler(AboutForm_Shown);
        }

        private void AboutForm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void InitializeControl()
        {
            lbl_Version.Text = GetType().Assembly.GetName().Version.ToString();
            // Reads the PluginAttribute on this class itself, so the label shows the Description
            // text written on AboutForm.
            lbl_Description.Text = GetType().GetCustomAttribute<PluginAttribute>().Description;
        }

        private void BindData()
        {
            InitializeListPlugin();
        }

        private void InitializeListPlugin()
        {
            try
            {
                // Keeps an assembly when its full name contains any string in
                // ReflectionAssemblyFilters; an empty filter list keeps none.
                Assembly[] arrayAssemblies = AppDomain.CurrentDomain.GetAssemblies().Where(assembly => ConstAppInfo.ReflectionAssemblyFilters.Find(filter => assembly.GetName().FullName.Contains(filter)) != null).ToArray();
                List<KeyValuePair<Assembly, PluginAttribute>> keyValuePairs = new List<KeyValuePair<Assembly, PluginAttribute>>();

                foreach (Assembly assembly in arrayAssemblies)
                {
                    // Matches attributes by comparing their ToString text with the constant name
                    // and takes the first match; anything that is not a PluginAttribute becomes
                    // null.
                    PluginAttribute pluginAttribute = assembly.GetCustomAttributes(false).Where(attribute => attribute.ToString() == ConstAppInfo.ReflectionAssemblyPluginAttribute).FirstOrDefault() as PluginAttribute;

                    // Assemblies with no matching attribute, or with an Id of zero or below, are
                    // left out.
                    if (pluginAttribute == null || pluginAttribute.Id < 1)
                    {
                        continue;
                    }

                    keyValuePairs.Add(new KeyValuePair<Assembly, PluginAttribute>(assembly, pluginAttribute));
                }

                keyValuePairs.ForEach(keyValuePair =>
                {
                    // Works on a copy so the attribute from the assembly is left as it is;
                    // UrlDecode turns text such as "a%20b" or "a+b" into "a b".
                    PluginAttribute newPluginAttribute = new PluginAttribute
                    {
                        Id = keyValuePair.Value.Id,
                        Name = HttpUtility.UrlDecode(keyValuePair.Value.Name),
                        AddinTypes = keyValuePair.Value.AddinTypes,
                        Description = HttpUtility.UrlDecode(keyValuePair.Value.Description),
                        Parent = keyValuePair.Value.Parent,
                        FunctionCode = keyValuePair.Value.FunctionCode,
                        ImageIndex = keyValuePair.Value.ImageIndex
                    };

                    // Two entries count as the same when their attributes' ToString text is equal,
                    // so a duplicate is added only once.
                    bool notContained = listBox_Plugins.Items.OfType<KeyValuePair<Assembly, PluginAttribute>>().Where(item => item.Value.ToString() == newPluginAttribute.ToString()).Count() < 1;

                    if (notContained)
                    {
                        listBox_Plugins.Items.Add(new KeyValuePair<Assembly, PluginAttribute>(keyValuePair.Key, newPluginAttribute));
                    }
                });

                // Sorts by Parent ascending, then Id descending, then Name; with Parents 1, 1, 2
                // and Ids 5, 7, 3, the order is Id 7, Id 5, Id 3.
                IOrderedEnumerable<KeyValuePair<Assembly, PluginAttribute>> pluginAttributes = listBox_Plugins.Items.OfType<KeyValuePair<Assembly, PluginAttribute>>().OrderBy(o => o.Value.Parent).ThenByDescending(n => n.Value.Id).ThenBy(x => x.Value.Name);
                // The array is built here, before Clear, because the query is deferred and reads
                // Items each time it runs.
                object[] sortedItems = pluginAttributes.Cast<object>().ToArray();

                listBox_Plugins.Items.Clear();
                listBox_Plugins.Items.AddRange(sortedItems);

                // Running the query again reads the Items just re-added, ordered by Parent and
                // Name only. ToArray finishes before the loop, so the text rows added below are
                // not read back.
                KeyValuePair<Assembly, PluginAttribute>[] installedPlugins = pluginAttributes.OrderBy(o => o.Value.Parent).ThenBy(x => x.Value.Name).ToArray();

                foreach (KeyValuePair<Assembly, PluginAttribute> keyValuePair in installedPlugins)
                {
                    Assembly assembly = keyValuePair.Key;
                    PluginAttribute pluginAttribute = keyValuePair.Value;
                    string info = "已安装：" + pluginAttribute.Name + "，父级：" + pluginAttribute.Parent + "，描述：" + pluginAttribute.Description + "，文件路径：" + assembly.Location + "." + Environment.NewLine;

                    // An anonymous object has no DisplayMember here, so the ListBox shows its
                    // ToString text, "{ Info = ... }". OfType also skips these rows in the queries
                    // above.
                    listBox_Plugins.Items.Add(new
                    {
                        Info = info
                    });
                }

                listBox_Plugins.ScrollAlwaysVisible = true;
            }
            catch
            {
            }
        }

        #region Event

        private void AboutForm_Shown(object sender, EventArgs e)
        {
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_CheckNewVersion_Click(object sender, EventArgs e)
        {
            MessageBox.Show("该功能暂未开发，将会在后续版本中实现.", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btn_ColorfulMode_Click(object sender, EventArgs e)
        {
            MessageBox.Show("该功能暂未开发，将会在后续版本中实现.", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
