/*
 * Holds the application-wide state as one lazily created instance: the user settings read from a
 * file, a list of startup messages and two databases that start empty. InitFields must run before
 * Instance is first read, because the constructor uses the stored file names only once; later
 * calls change nothing for an instance that already exists. When no settings file is found, the
 * database directory comes from a FileLocations.txt beside the executing assembly.
 * SaveUserSettings writes the current settings back to a file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using RALDATIA.ModelBase;

namespace COP.Model
{
    /// <summary>
    /// Singlton mit Anwendungsdaten
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        /// Created on the first read of Instance and not replaced afterwards.
        /// </summary>
        private static ApplicationData instance = null;
        /// <summary>
        /// Set by InitFields; if it is still null when Instance is first read, File.Exists returns
        /// false and default settings are used.
        /// </summary>
        private static string _UserSettingsFilename;
        private static string _PublicSettingsFilename;

        /// <summary>
        /// Privater Konstruktor für das Singelton
        /// </summary>
        /// <param name="UserSettingsFilename">Vollständigem Namen (inkl. Pfad) der Einstellungsdatei für Daten der aktuellen Anmeldung</param>
        /// <param name="PublicSettingsFilename">Vollständigem Name (inkl. Pfad) der allgemeinen Einstellungsdatei (Defaultwerte für globale Variabeln)</param>
        private ApplicationData(string UserSettingsFilename, string PublicSettingsFilename)
        {
            // Created before anything else so the list is never null once the instance exists.
            this.PendingAppDataMessages = new List<ErrorMessage>();
            ReadSettings(UserSettingsFilename);
            // The program's database and the user's own start empty; the databases window imports into them.
            Database = new Database(null, RALDATIA.Database.EDatabaseSource.CoP);
            UserDatabase = new Database(null, RALDATIA.Database.EDatabaseSource.Documents);
        }

        private static readonly object padlock = new object();

        /// <summary>
        /// Klassen-Instanz-Eigenschaft zur Realisierung des Singleton-Patterns
        /// </summary>
        public static ApplicationData Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops a thread that waited on the lock from building a second
                // instance.
                if (instance == null)
                {
                    lock (padlock)
                    {
                        if (instance == null)
                        {
                            instance = new ApplicationData(_UserSettingsFilename, _PublicSettingsFilename);
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Errormeldungen welche während dem Programmstart ausgewertet und dem Benutzer angezeigt werden.
        /// </summary>
        public List<ErrorMessage> PendingAppDataMessages { get; private set; }

        /// <summary>
        /// Benutzer-Einstellungen
        /// </summary>
        public UserSettings UserSettings { get; private set; }

        /// <summary>
        /// Datenbank
        /// </summary>
        public Database Database { get; set; }

        /// <summary>
        /// Datenbank
        /// </summary>
        public Database UserDatabase { get; set; }

        /// <summary>
        /// Initialisiert die Dateinamen, die beim Erzeugen der Instanz verwendet werden
        /// </summary>
        public static void InitFields(string userSettingsFilename, string publicsettingsfilename)
        {
            _UserSettingsFilename = userSettingsFilename;
            _PublicSettingsFilename = publicsettingsfilename;
        }

        /// <summary>
        /// Einstellungen aus der Datei <paramref name="filename"/> deserialisieren
        /// </summary>
        /// <param name="filename">Dateiname aus welchem die Einstellungen deserialisiert werden. Falls die Datei nicht existiert oder ungültig ist, wird der Defaultwert verwendet.</param>
        private void ReadSettings(string filename)
        {
            // A missing file and a file that fails to deserialize both give default settings, but
            // only the missing-file branch fills DatabaseDirectory from FileLocations; a broken
            // file keeps whatever directory the UserSettings constructor gives.
            if (File.Exists(filename))
            {
                try
                {
                    UserSettings = SerializationHelper.Deserialize<UserSettings>(filename);
                }
                catch
                {
                    UserSettings = new UserSettings();
                }
            }
            else
            {
                UserSettings = new UserSettings();
                UserSettings.DatabaseDirectory.Value = FileLocations;
            }
        }

        /// <summary>
        /// Scans FileLocations.txt line by line and returns a relative database folder chosen by
        /// the Language entry of the Database section, or an empty string when the file is absent
        /// or has no matching entry; a later matching line overrides an earlier one.
        /// </summary>
        private string FileLocations
        {
            get
            {
                string directory = "";
                string txtPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),"FileLocations.txt");
                    if(File.Exists(txtPath))
                {
                    string line;
                    string section = "";
                    StreamReader reader = new StreamReader(txtPath);
                    while((line = reader.ReadLine()) != null)
                    {
                        line = line.Trim();
                        if (!string.IsNullOrEmpty(line))
                        {
                            // Lines mentioning UserSettings are skipped; any other non-blank line
                            // must contain "=", because the position of "=" is passed to
                            // Substring.
                            if (!line.Contains("UserSettings"))
                            {
                                if (line.Contains("UserDatabase"))
                                {
                                    // Section lines are recognised by containing UserDatabase, and
                                    // the section name is the text from the second character up to
                                    // the "=": for "[Database=UserDatabase]" the "=" is at index
                                    // 9, so Substring(1, 8) gives "Database".
                                    section = line.Substring(1, line.IndexOf("=") - 1);
                                }
                                else
                                {
                                    // Key and value are split at the first "=", so "Language =
                                    // DB_DE" gives the key "Language" and the value "DB_DE".
                                    int pos = line.IndexOf("=");
                                    string database_1 = line.Substring(0, pos).Trim();
                                    string database_2 = line.Substring(pos + 1).Trim();
                                    if (section.ToUpper() == "Database".ToUpper())
                                    {
                                        if (database_1.ToUpper() == "Language".ToUpper())
                                        {
                                            // Values are compared upper-cased, so "db_en" matches
                                            // too; an unknown value leaves the directory from any
                                            // earlier match.
                                            if (database_2.ToUpper() == "DB_EN")
                                            {
                                                directory = "Database\\EN";
                                            }
                                            else if (database_2.ToUpper() == "DB_DE")
                                            {
                                                directory = "Database\\DE";
                                            }
                                            else if (database_2.ToUpper() == "DB_FR")
                                            {
                                                directory = "Database\\FR";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    reader.Close();
                }

                return directory;
            }
        }

        /// <summary>
        /// Creates the parent folder first so the serializer can write to a path whose folder does
        /// not exist yet.
        /// </summary>
        public void SaveUserSettings(string filename)
        {
            if (!Directory.Exists(Path.GetDirectoryName(filename)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }

            SerializationHelper.Serialize(this.UserSettings, filename);
        }
    }

    /// <summary>
    /// Pairs a message type with its text; both are set once in the constructor, since the setters
    /// are private.
    /// </summary>
    public class ErrorMessage
    {

        public ErrorMessage(EMessageType type, string text)
        {
            Type = type;
            Text = text;
        }

        /// <summary>
        /// Typ
        /// </summary>
        public EMessageType Type { get; private set; }

        /// <summary>
        /// Errormeldung
        /// </summary>
        public string Text { get; private set; }
    }
}
