/*
 * Rebuilds a Visual Studio toolbox tab for a widget library by driving the IDE through an EnvDTE
 * object created from a COM ProgID. Start opens the IDE and deletes any tab with the fixed name,
 * along with its items. Unless the first argument is "r", it then creates the tab again and adds
 * each listed assembly from the directory given as the second argument. The IDE is quit at the
 * end, and every failure is swallowed, so the caller sees no result or error.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EnvDTE;

namespace CreateToolBox
{
    public class Install
    {
        /// <summary>
        /// Reads arg[0] as the mode and, when that is not "r", arg[1] as the install directory. An
        /// empty array throws before the IDE starts, and the outer catch ends the call silently.
        /// </summary>
        public static void Start(string []arg)
        {
            try
            {
                // Press r if reinstall
                bool bReinstall = arg[0] == "r";
                DTE dteObject = InitDTE();
                try
                {
                    // The same tab name is used in the CreateToolBoxTab call below, so a later run
                    // finds and replaces the tab this run creates.
                    ToolBoxTab dlls = GetToolBoxTab("Instrumentation Widgets 3.0", dteObject);
                    if (dlls != null)
                    {
                        RemoveToolBox(dlls);
                        dlls = null;
                    }
                    if (!bReinstall)
                    {
                        string installDir = arg[1];
                        string[] libNames = new string[] {
						"GarteTo.Widgets.dll"
								       };
                        dlls = CreateToolBoxTab("Instrumentation Widgets 3.0", dteObject);
                        foreach (string libName in libNames)
                        {
                            AddLibToToolBox(Path.Combine(installDir, libName), dlls);
                        }
                    }
                }
                finally
                {
                    // Runs even after a failed step, so the started IDE process does not stay
                    // open.
                    dteObject.Quit();
                    dteObject = null;
                }
            }
            catch
            {
            }
        }

        private static ToolBoxTab CreateToolBoxTab(string name, DTE dteObject)
        {
            Window window = dteObject.Windows.Item("{B1E99781-AB81-11D0-B683-00AA00A3EE26}");
            ToolBoxTabs tbTabs = ((ToolBox)window.Object).ToolBoxTabs;
            ToolBoxTab tbTab = tbTabs.Add(name);
            window.Visible = true;
            window.DTE.ExecuteCommand("View.PropertiesWindow", "");
            return tbTab;

        }
        /// <summary>
        /// Scans tabs from index 1 to Count with a case-sensitive compare and returns the first
        /// match. No match, or any exception such as a failed window lookup, gives null.
        /// </summary>
        private static ToolBoxTab GetToolBoxTab(string name, DTE dteObject)
        {
            try
            {
                Window window = dteObject.Windows.Item("{B1E99781-AB81-11D0-B683-00AA00A3EE26}");
                ToolBoxTabs tbTabs = ((ToolBox)window.Object).ToolBoxTabs;
                ToolBoxTab tbTab = null;
                for (int i = 1; i <= tbTabs.Count; i++)
                {
                    tbTab = tbTabs.Item(i);
                    if (tbTab.Name.Equals(name))
                    {
                        return tbTab;
                    }
                }
            }
            catch
            { }
            return null;
        }
        private static void AddLibToToolBox(string pathToLib, ToolBoxTab toolBoxTab)
        {
            try
            {
                if (File.Exists(pathToLib) && toolBoxTab != null)
                {
                    toolBoxTab.Activate();
                    toolBoxTab.ToolBoxItems.Item(1).Select();
                    // Passes the tab's own name as the item name. The component format has the IDE
                    // load toolbox items from the assembly at the path. A missing file or a null
                    // tab skips this step silently.
                    toolBoxTab.ToolBoxItems.Add(toolBoxTab.Name, pathToLib, vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
                }
            }
            catch
            { }
        }

        private static void RemoveToolBox(ToolBoxTab toolBoxTab)
        {
            try
            {
                // The items are numbered from 1. Deleting from the end leaves the indices of
                // unvisited items unchanged. A failed item is skipped so the tab itself still gets
                // deleted.
                for (int i = toolBoxTab.ToolBoxItems.Count; i >= 1; i--)
                {
                    try
                    {
                        toolBoxTab.ToolBoxItems.Item(i).Delete();
                    }
                    catch
                    {

                    }
                }
                toolBoxTab.Delete();
            }
            catch
            {

            }
        }
        /// <summary>
        /// When the runtime's Major version is 2, the 8.0 ProgID is used; on any other runtime the
        /// 7.1 one is kept.
        /// </summary>
        private static DTE InitDTE()
        {
            string dteName = "VisualStudio.DTE.7.1"; //for studio 2003
            if (Environment.Version.Major == 2)
            {
                dteName = "VisualStudio.DTE.8.0"; //for studio 2005
            }
            Type type = Type.GetTypeFromProgID(dteName);
            return Activator.CreateInstance(type) as DTE;
        }
        private static void WriteMess(string s)
        {
            MessageBox.Show(s);
        }
    }
}
