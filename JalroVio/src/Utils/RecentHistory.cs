/*
 * Stores per-user lists of strings in two binary files under the application folder,
 * username_contacts.bin for call history and username_favorites.bin for favorites.
 * writeToRecentHistory or readFromFile records the path for a type, and writeToRecentHistory also
 * creates the file, so one of them must run before writeToFile for that type. Entries are
 * length-prefixed strings written by BinaryWriter and read back in order by BinaryReader, and
 * appending keeps at most 25 by dropping the oldest.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Utils
{
    public class RecentHistory
    {
        private string callHistoryFile;
        private string favoriteContactsFile;
        private string filePath;

        public RecentHistory(string applicationPath)
        {
            // Paths are built by appending a backslash and the file name to this folder.
            this.filePath = applicationPath + "\\";
            log.Debug("Application path: " + this.filePath);
        }

        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private static void createFile(string OutputFile)
        {
            log.Debug("Opening file");
            // Append mode creates the file when missing and leaves existing content untouched; the
            // empty block only closes the handle.
            using (File.Open(OutputFile, FileMode.Append))
            {
            }
        }

        private static void Serialize(string OutputFile, string recentHistoryStr)
        {
            // Nothing is written when the file does not exist yet.
            if (File.Exists(OutputFile))
            {
                List<String> tempList = new List<String>();
                using (FileStream inputFile = File.Open(OutputFile, FileMode.Open))
                {
                    BinaryReader binRead = new BinaryReader(inputFile);

                    // Reads every stored entry until the end of the stream.
                    while (binRead.BaseStream.Position != binRead.BaseStream.Length)
                    {
                        tempList.Add(binRead.ReadString());
                    }

                    binRead.Close();
                    inputFile.Close();
                    log.Debug("Serialize Count in file :: " + tempList.Count);
                }

                // At 25 or more entries the new one is added and the file is rewritten from index
                // 1, dropping the oldest: 25 plus 1 gives 26, and indices 1 to 25 leave 25 on
                // disk, newest last.
                if (tempList.Count >= 25)
                {
                    tempList.Add(recentHistoryStr);
                    // Truncates the file so the append below rewrites it from the start.
                    File.WriteAllText(OutputFile, string.Empty);

                    using (FileStream outputFile = File.Open(OutputFile, FileMode.Append))
                    {
                        BinaryWriter binWrite = new BinaryWriter(outputFile);

                        for (int i = 1; i < tempList.Count; i++)
                        {
                           binWrite.Write(tempList[i]);
                        }

                        binWrite.Close();
                        outputFile.Close();
                    }
                    // The recent history panel is refreshed only in this trimming branch.
                    PJManagers.RegistrationManager.Instance.getMainApplicationInstance.updateRecentHistoryPanel();
                }
                else
                {
                    using (FileStream outputFile = File.Open(OutputFile, FileMode.Append))
                    {
                        BinaryWriter binWrite = new BinaryWriter(outputFile);
                        binWrite.Write(recentHistoryStr);

                        binWrite.Close();
                        outputFile.Close();
                    }
                }
            }            
        }

        private static string[] Deserialize(string InputFile)
        {
            List<String> tempList = new List<String>();
            // An absent file yields an empty array rather than an error.
            if (File.Exists(InputFile))
            {
                using (FileStream inputFile = File.Open(InputFile, FileMode.Open))
                {
                    BinaryReader binRead = new BinaryReader(inputFile);

                    while (binRead.BaseStream.Position != binRead.BaseStream.Length)
                    {
                        tempList.Add(binRead.ReadString());
                    }

                    binRead.Close();
                    inputFile.Close();
                }

                return tempList.ToArray();
            }
            else
            {
                return tempList.ToArray();
            }
        }

        public void writeToRecentHistory(fileType fileType, string username)
        {
            log.Debug("FileType: " + fileType + " UserName: " + username);
            // The parameter shares its name with the enum type; callHistory picks the contacts
            // file and any other value picks favorites.
            if(fileType == fileType.callHistory)
            {
                this.callHistoryFile = this.filePath + username + "_contacts.bin";
                createFile(this.callHistoryFile);
            }
            else
            {
                this.favoriteContactsFile =  this.filePath + username + "_favorites.bin";
                createFile(this.favoriteContactsFile);
            }
        }

        public void writeToFile(fileType fileType,string  strToWrite)
        {
            log.Debug("FileType: " + fileType + " Data: " + strToWrite);
            // Uses the path stored by the last writeToRecentHistory or readFromFile call for this
            // type.
            if(fileType == fileType.callHistory)
            {
                Serialize(this.callHistoryFile,strToWrite);
            }
            else
            {
                Serialize(this.favoriteContactsFile, strToWrite);
            }
        }

        public String[] readFromFile(fileType fileType,string userName)
        {
            log.Debug("FileType: " + fileType + " UserName: " + userName);
            string[] objectToSend;
            if (fileType == fileType.callHistory)
            {
                // Also updates the stored path, so later writeToFile calls go to this user's file.
                this.callHistoryFile = this.filePath + userName + "_contacts.bin";
                objectToSend = Deserialize(this.callHistoryFile);
            }
            else
            {
                this.favoriteContactsFile = this.filePath + userName +"_favorites.bin";
                objectToSend =  Deserialize(this.favoriteContactsFile);
            }
            return objectToSend;
        }
    }
}
