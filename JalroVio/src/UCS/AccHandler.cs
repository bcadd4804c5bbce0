using log4net;
using System;
using System.Collections.Generic;
using System.Windows.Automation;

namespace UCS
{
    class AccHandler
    {
        static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Invokes the close button of every tab whose title matches, in every matching top-level
        /// window. Errors are logged, not thrown.
        /// </summary>
        internal static void CloseByTitle(string title)
        {
            try
            {
                List<AutomationElement> wnds = FindByTitle(title);
                List<AutomationElement> tabs = new List<AutomationElement>();
                foreach (AutomationElement wnd in wnds)
                {
                    tabs.AddRange(FindTabs(wnd, title));
                }

                foreach (AutomationElement tab in tabs)
                {
                    // Throws if a found button lacks InvokePattern; the catch then stops closing
                    // the remaining tabs.
                    InvokePattern ip = (InvokePattern)tab.GetCurrentPattern(InvokePattern.Pattern);
                    ip.Invoke();
                }
            }
            catch(Exception e)
            {
                log.Error("Close by title", e);
            }
        }

        public static string FindByTitleAndMarker(string title, string marker)
        {
            try
            {
                return FindByTitleAndMarkerInner(title, marker);
            }
            catch (Exception e)
            {
                log.Error("Search title/marker", e);
                return null;
            }
        }

        static string FindByTitleAndMarkerInner(string title, string marker)
        {
            // Starts empty so any text containing the marker beats it; the longest such text wins.
            string best = "";

            DateTime start = DateTime.Now;

            // Special search because Calvitor portal prints the same URL two times.
            // This finds a specific string, and builds a longer string around it.

            // Find all windows with displayed title
            List<AutomationElement> wnds = FindByTitle(title);

            // In Chrome: Edge has tool bar with caption; grab toolbar first as edge needs it for parsing
            List<AutomationElement> onList = new List<AutomationElement>();
            // Only direct ToolBar children of the windows are taken; when any exist, the Edit
            // search below is limited to them instead of the whole window.
            for (int iwnd = 0; iwnd < wnds.Count; iwnd++)
            {
                PropertyCondition cond = new PropertyCondition(AutomationElement.ControlTypeProperty, ControlType.ToolBar);
                AutomationElementCollection all = wnds[iwnd].FindAll(TreeScope.Children, cond);
                foreach (AutomationElement wnd in all)
                {
                    onList.Add(wnd);
                }
            }
            // Without toolbars the search falls back to every matching window's full subtree.
            if (onList.Count > 0)
                wnds = onList;

            // Additional types for other browsers
            ControlType[] types = new ControlType[] { ControlType.Edit };
            for (int iwnd = 0; iwnd < wnds.Count; iwnd++)
            {
                for (int itype = 0; itype < types.Length; itype++)
                {
                    PropertyCondition cond = new PropertyCondition(AutomationElement.ControlTypeProperty, types[itype]);
                    AutomationElementCollection all = wnds[iwnd].FindAll(TreeScope.Subtree, cond);
                    foreach (AutomationElement wnd in all)
                    {
                        try
                        {
                            // Some strings, like websites, may be returned as object[1]
                            // Convert to string always
                            var value = wnd.GetCurrentPropertyValue(ValuePattern.ValueProperty);
                            string str = value as string;
                            // IndexOf must be greater than zero, so text beginning with the marker
                            // is ignored; non-string values, like an object array, are skipped
                            // too.
                            if (str != null && str.Length > best.Length && str.IndexOf(marker) > 0)
                            {
                                best = str;
                            }
                        }
                        catch (Exception axe)
                        {
                            log.Debug("Failed to fetch text", axe);
                        }
                    }
                }
            }

            // Dump time required to search for Calvitor title
            TimeSpan took = DateTime.Now - start;
            log.Debug("Time spent" + took);

            // Null, not empty, signals no match.
            return best.Length > 0 ? best : null;
        }



        /// <summary>
        /// Returns 0 when the automation query fails.
        /// </summary>
        public static int CountByTitle(string title)
        {
            try
            {
                List<AutomationElement> wnds = FindByTitle(title);
                return wnds.Count;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            return 0;
        }

        static List<AutomationElement> FindByTitle(string title)
        {
            List<AutomationElement> wnds = new List<AutomationElement>();

            // For performance, we will use FindAll to grab direct children of the desktop
            AutomationElement DesktopRoot = AutomationElement.RootElement;

            // Looks for the all app windows on the desktop.Since no parent is specified, this method uses Root
            PropertyCondition cond = new PropertyCondition(AutomationElement.IsWindowPatternAvailableProperty, true);
            // Only direct desktop children with a window pattern are checked; nested or child
            // windows are not found.
            AutomationElementCollection AllWindows = DesktopRoot.FindAll(TreeScope.Children, cond);

            // Iterates the found windows and keeps those whose name contains the title
            foreach (AutomationElement wnd in AllWindows)
            {
                // Case-insensitive substring match, so "abc" matches a window named "xABCy".
                if (wnd.Current.Name.IndexOf(title, StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    wnds.Add(wnd);
                }
            }

            return wnds;
        }

        static List<AutomationElement> FindCloseItem(AutomationElement tab)
        {
            List<AutomationElement> close = new List<AutomationElement>();

            // In Edge, close X is as a child button pattern under the tab item
            var button = ControlType.Button;
            PropertyCondition cond = new PropertyCondition(AutomationElement.ControlTypeProperty, button);
            // Only direct Button children are returned; a tab whose close button lies deeper
            // yields nothing.
            AutomationElementCollection all = tab.FindAll(TreeScope.Children, cond);
            foreach (AutomationElement wnd in all)
            {
                close.Add(wnd);
            }

            return close;
        }

        static List<AutomationElement> FindTabs(AutomationElement wnd, string title)
        {
            //return all matching titles in the tree
            List<AutomationElement> tabs = new List<AutomationElement>();

            // Additional types for other browsers
            ControlType[] types = new ControlType[] { ControlType.TabItem, ControlType.ListItem };

            // Try first to catch any direct matching lists, then drill deeper

            for (int idepth = 0; idepth < 2; idepth++)
            {
                for (int itype = 0; itype < types.Length; itype++)
                {
                    PropertyCondition cond = new PropertyCondition(AutomationElement.ControlTypeProperty, types[itype]);
                    AutomationElementCollection all = wnd.FindAll(TreeScope.Subtree, cond);
                    foreach (AutomationElement tab in all)
                    {
                        // Do we have exact match?
                        var currentTab = tab.Current;
                        // Prefix match, unlike FindByTitle which matches anywhere in the name.
                        if (currentTab.Name.StartsWith(title, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Find the close button too
                            tabs.AddRange(FindCloseItem(tab));
                        }
                        else if (idepth > 0)
                        {
                            // Check child text for title attributes
                            var tabData = tab.Current;
                            // List items are matched by their own name only; descendant names are
                            // checked for tab items alone.
                            if (tabData.ControlType == ControlType.TabItem)
                            {
                                // Get all children
                                var children = tab.FindAll(TreeScope.Subtree, Condition.TrueCondition);
                                foreach (AutomationElement tabChild in children)
                                {
                                    if (tabChild.Current.Name.StartsWith(title, StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        tabs.AddRange(FindCloseItem(tab));
                                        // One matching child is enough; stopping avoids adding the
                                        // same close buttons twice.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // First search preferrably matches the full tree (ControlType), and secondarily the window names
                if (tabs.Count > 0)
                    break;
            }

            return tabs;
        }
    }
}
