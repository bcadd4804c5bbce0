/*
 * Keeps a per-user list of favorite strings in memory and mirrors it to a text file with one entry
 * per line. Init must run before Instance returns anything but null, and Read must run before any
 * change, because Read sets the path Write uses; every change rewrites the whole file.
 */
using log4net;
using log4net.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Utils
{

    class ManageFavorites
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private static ManageFavorites _Instance = null;

        private string favoriteContactsFile;
        private List<string> Favourites = new List<string>();
        private string directoryPath;

        public ManageFavorites(string applicationPath)
        {
            directoryPath = applicationPath+"\\";
            log.Debug("Application path: "+directoryPath);
        }

        public static void Init(string applicationPath)
        {
            _Instance = new ManageFavorites(applicationPath);
        }

        public static ManageFavorites Instance()
        {
            return _Instance;
        }

        public void Read(string user)
        {
            log.Debug("readFromFile");
            favoriteContactsFile = directoryPath + user + "_favorites.txt";
            try
            {
                // The list is cleared before reading, so a missing or unreadable file leaves it
                // empty; the exception is swallowed.
                Favourites.Clear();
                var lines = File.ReadAllLines(favoriteContactsFile);
                log.Debug("count in file :: " + lines.Length);
                Favourites.AddRange(lines);
            }
            catch { }
        }

        public bool SwitchFavorite(string favouriteInfo)
        {
            bool added = false;
            // Contains and Remove compare strings exactly and case-sensitively, and Remove drops
            // only the first match if the file held duplicates.
            if (Favourites.Contains(favouriteInfo))
            {
                Favourites.Remove(favouriteInfo);
            }
            else
            {
                Favourites.Add(favouriteInfo);
                added = true;
            }
            
            Write();
            return added;
        }

        public void SetFavorite(string favouriteInfo, bool add)
        {
            if (add)
            {
                if (!Favourites.Contains(favouriteInfo))
                {
                    Favourites.Add(favouriteInfo);
                }
            }
            else
            {
                Favourites.Remove(favouriteInfo);
            }
            Write();
        }

        private void Write()
        {
            try
            {
                // Any write failure, including a null path before Read has run, is swallowed, so
                // the in-memory list can differ from the file.
                File.WriteAllLines(favoriteContactsFile, Favourites);
            }
            catch { }
        }

        public bool IsFavourite(String favouriteInfo)
        {
            return Favourites.Contains(favouriteInfo);
        }
    }
}
