/*
 * Runs an interactive console backup: it asks whether to back up, then gathers a program folder, a
 * dataset folder name and a backup location, and copies the dataset folder into a dated folder at
 * that location. Each of the three values is offered from, and new answers are saved to, values
 * under HKEY_CURRENT_USER\Software\PRITANOR, so later runs can accept them with "y". An empty
 * answer, any first answer other than "y" or "c", and any exception all end at the NoBackup label,
 * which prints a notice and waits for Enter. A successful copy prints the target path and waits
 * the same way.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace WelraRex
{
    internal static class WelraRex
    {
        /// <summary>
        /// The key path is relative to HKEY_CURRENT_USER, and the three names below are value names
        /// stored inside that key.
        /// </summary>
        private const string M_PRITANOR_ROOT_REGISTRY_KEY = "Software\\PRITANOR";
        private const string M_PRITANOR_PATH_VALUE = "PRITANOR-PATH";
        private const string M_PRITANOR_DATASET_VALUE = "PRITANOR-DATASET";
        private const string M_PRITANOR_BACKUP_LOCATION_VALUE = "PRITANOR-BACKUP-LOCATION";

        [STAThread]
        public static void Main()
        {
            // Declared outside the try so the finally block can close it on every exit path,
            // including the goto jumps to NoBackup.
            RegistryKey pritanorRootRegKey = null;
            try
            {
                string Info = "\r\n" + "In order to create a backup, you will need to know:";
                Info += "\r\n";
                Info += "\r\n" + "1)  The location of PRITANOR.EXE (e.g., C:\\PRITANOR12)";
                Info += "\r\n" + "2)  The folder name of your PRITANOR Dataset (e.g., CURRENT)";
                Info += "\r\n" + "3)  The Drive where the backup will be saved (e.g., E:)";
                Info += "\r\n";
                Info += "\r\n" + "Note: Entries are not case sensitive.";
                Info += "\r\n";

                Console.WriteLine(Info);

                Info = "\r\n" + "Do you want to back up your PRITANOR Dataset (y/n)?";
                Console.WriteLine(Info);

                string retString;
                retString = Console.ReadLine();

                // "c" is an option that the prompt does not show: it deletes the remembered
                // settings and exits without the NoBackup message. DeleteSubKey throws when the
                // key is absent or has subkeys, and the empty catch ignores that.
                if (retString == "c")
                {
                    try
                    {
                        My.MyProject.Computer.Registry.CurrentUser.DeleteSubKey(M_PRITANOR_ROOT_REGISTRY_KEY);
                    }
                    catch (Exception)
                    {
                    }
                    return;
                }
                else if (retString == "y")
                {
                    string mHomePath;
                    string mPritanorDataset;
                    string mBackupLocation;

                    // OpenSubKey returns null when the key does not exist yet. In that case it is
                    // created, the handle from CreateSubKey is closed, and the key is reopened
                    // writable, because the SetValue calls below need a writable handle.
                    pritanorRootRegKey = My.MyProject.Computer.Registry.CurrentUser.OpenSubKey(M_PRITANOR_ROOT_REGISTRY_KEY, true);
                    if (pritanorRootRegKey == null)
                    {
                        My.MyProject.Computer.Registry.CurrentUser.CreateSubKey(M_PRITANOR_ROOT_REGISTRY_KEY).Close();
                        pritanorRootRegKey = My.MyProject.Computer.Registry.CurrentUser.OpenSubKey(M_PRITANOR_ROOT_REGISTRY_KEY, true);
                    }

                    // On a first run the value is missing, so GetValue returns null.
                    // Conversions.ToString passes that on as null, and Strings.Len counts null as
                    // length 0, so the else branch prompts for a path.
                    mHomePath = Conversions.ToString(pritanorRootRegKey.GetValue(M_PRITANOR_PATH_VALUE));
                    if (Strings.Len(mHomePath) > 0)
                    {
                        Info = "\r\n" + "Is PRITANOR located in " + mHomePath + " (y/n)?";
                        Console.WriteLine(Info);
                        retString = Console.ReadLine();
                        // Any reply other than exactly "y" discards the remembered path and asks
                        // for a new one, which then replaces the stored value.
                        if (retString != "y")
                        {
                            Info = "\r\n" + "Enter the PRITANOR location (example: C:\\PRITANOR12)";
                            Console.WriteLine(Info);
                            mHomePath = Console.ReadLine();

                            // An empty line, or null from ReadLine when input has ended, aborts
                            // the run. The goto leaves the try, so the finally block closes the
                            // key before NoBackup prints.
                            if (Strings.Len(mHomePath) == 0) goto NoBackup;

                            try
                            {
                                // A failed save is ignored, and the typed path is still used for
                                // this run; it simply is not remembered for the next one.
                                pritanorRootRegKey.SetValue(M_PRITANOR_PATH_VALUE, mHomePath);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else
                    {
                        Info = "\r\n" + "Enter the PRITANOR location (example: C:\\PRITANOR12)";
                        Console.WriteLine(Info);
                        mHomePath = Console.ReadLine();

                        if (Strings.Len(mHomePath) == 0) goto NoBackup;

                        try
                        {
                            pritanorRootRegKey.SetValue(M_PRITANOR_PATH_VALUE, mHomePath);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // The dataset name follows the same pattern as the path: offer the stored
                    // value, re-prompt on anything but "y", abort on empty input, and save new
                    // input without failing on errors.
                    mPritanorDataset = Conversions.ToString(pritanorRootRegKey.GetValue(M_PRITANOR_DATASET_VALUE));
                    if (Strings.Len(mPritanorDataset) > 0)
                    {
                        Info = "\r\n" + "Do you want to back up the dataset '" + mPritanorDataset + "' (y/n)?";
                        Console.WriteLine(Info);
                        retString = Console.ReadLine();
                        if (retString != "y")
                        {
                            Info = "\r\n" + "Enter the PRITANOR Dataset to back up (example: CURRENT)";
                            Console.WriteLine(Info);
                            mPritanorDataset = Console.ReadLine();

                            if (Strings.Len(mPritanorDataset) == 0) goto NoBackup;

                            try
                            {
                                pritanorRootRegKey.SetValue(M_PRITANOR_DATASET_VALUE, mPritanorDataset);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else
                    {
                        Info = "\r\n" + "Enter the PRITANOR Dataset to back up (example: CURRENT)?";
                        Console.WriteLine(Info);
                        mPritanorDataset = Console.ReadLine();

                        if (Strings.Len(mPritanorDataset) == 0) goto NoBackup;

                        try
                        {
                            pritanorRootRegKey.SetValue(M_PRITANOR_DATASET_VALUE, mPritanorDataset);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // The backup location follows the same offer, re-prompt and save sequence. It
                    // may be a bare drive or a folder, and the target path is built on top of it
                    // further down.
                    mBackupLocation = Conversions.ToString(pritanorRootRegKey.GetValue(M_PRITANOR_BACKUP_LOCATION_VALUE));
                    if (Strings.Len(mBackupLocation) > 0)
                    {
                        Info = "\r\n" + "Do you want to use '" + mBackupLocation + "' as the backup location (y/n)?";
                        Console.WriteLine(Info);
                        retString = Console.ReadLine();
                        if (retString != "y")
                        {
                            Info = "\r\n" + "Enter the PRITANOR backup location (example: E: or E:\\PRITANOR-Backup)";
                            Console.WriteLine(Info);
                            mBackupLocation = Console.ReadLine();

                            if (Strings.Len(mBackupLocation) == 0) goto NoBackup;

                            try
                            {
                                pritanorRootRegKey.SetValue(M_PRITANOR_BACKUP_LOCATION_VALUE, mBackupLocation);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else
                    {
                        Info = "\r\n" + "Enter the PRITANOR backup location (example: E: or E:\\PRITANOR-Backup)";
                        Console.WriteLine(Info);
                        mBackupLocation = Console.ReadLine();

                        if (Strings.Len(mBackupLocation) == 0) goto NoBackup;

                        try
                        {
                            pritanorRootRegKey.SetValue(M_PRITANOR_BACKUP_LOCATION_VALUE, mBackupLocation);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // A bare drive letter such as "E" becomes "E:", so the path built below reads
                    // "E:\PRITANOR-…" rather than "E\PRITANOR-…".
                    if (Strings.Len(mBackupLocation) == 1)
                    {
                        mBackupLocation += ":";
                    }

                    // Each of the three values is non-empty at this point only when every prompt
                    // above received or confirmed an answer.
                    if (Strings.Len(mHomePath) > 0 && Strings.Len(mPritanorDataset) > 0 && Strings.Len(mBackupLocation) > 0)
                    {
                        string fromDir;
                        string toDir;
                        string mDate;

                        // The dataset is expected to be a subfolder of the PRITANOR location, for
                        // example C:\PRITANOR12\CURRENT.
                        fromDir = mHomePath + "\\" + mPritanorDataset;

                        // DateAndTime.DateString gives the current date as MM-dd-yyyy. With drive
                        // "E:" and dataset "CURRENT", the target is
                        // E:\PRITANOR-MM-dd-yyyy\CURRENT, so a second run on the same day reuses
                        // the same folder.
                        mDate = DateAndTime.DateString;

                        toDir = mBackupLocation + "\\PRITANOR-" + mDate + "\\" + mPritanorDataset;

                        // CreateDirectory also makes any missing parent folder, such as
                        // E:\PRITANOR-MM-dd-yyyy. CopyDirectory with overwrite true replaces files
                        // of the same name left by an earlier run that day. If the source folder
                        // does not exist, the exception goes to the catch below.
                        My.MyProject.Computer.FileSystem.CreateDirectory(toDir);
                        My.MyProject.Computer.FileSystem.CopyDirectory(fromDir, toDir, true);

                        Info = "\r\n" + "\r\n" + "Success!  Backup created in " + "\r\n";
                        Info += toDir;
                        Info += "\r\n" + "\r\n" + "press Enter to continue" + "\r\n";

                        Console.WriteLine(Info);
                        Console.ReadLine();
                        // Returning here still runs the finally block that closes the registry
                        // key, and it skips the NoBackup message.
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Reached for any first answer other than "y" or "c", including an empty line.
                    goto NoBackup;
                }
            }
            catch (Exception excep)
            {
                // Only the exception's message is shown. Control then passes through the finally
                // block and on to NoBackup, so an error ends the same way as a refusal.
                Console.WriteLine("\r\n" + "\r\n" + "Error: " + excep.Message);
                goto NoBackup;
            }
            finally
            {
                // This runs on return and on each goto alike, so the writable handle opened above
                // is released however the method leaves the try.
                if (pritanorRootRegKey != null) pritanorRootRegKey.Close();
            }

        // Only the goto statements reach this label; every successful or "c" path returns before
        // it.
        NoBackup:
            string backupMsg = "\r\n" + "\r\n" + "No Backup created!" + "\r\n";
            backupMsg += "\r\n" + "\r\n" + "press Enter to continue" + "\r\n";
            Console.WriteLine(backupMsg);
            Console.ReadLine();
        }
    }
}
