/*
 * Creates or opens a SQLite database and saves a small set of related entities in one transaction.
 * It then prints what was stored and tries two optimistically locked saves of the same dossier.
 * Every database access goes through one CDbObjectFactory. Entity saves take its transaction,
 * while Read runs raw SQL on the factory's connection without attaching a transaction. Read also
 * runs the schema script for a new file, so the schema exists before the first save.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;
using SOSTAT.Entities.Model;

namespace SOSTAT.Entities.Example
{
    /// <summary>
    /// Saves a dossier with its applicant, a household person, two notes and a user, then two copies of the
    /// dossier with optimistic locking, the second one stale. Arguments: the SQLite file, the sh_dossier_id (1).
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The database file is required: with no arguments this throws, and a non-numeric
            // second argument makes int.Parse throw.
            string sFile = args[0];
            int nShDossierId = args.Length > 1 ? int.Parse(args[1]) : 1;
            // This is tested before the factory is built, so a file that opening the connection
            // might create still counts as new and gets the schema.
            bool bNewFile = !File.Exists(sFile);

            using (CDbObjectFactory dbObjectFactory = new CDbObjectFactory("Data Source=" + sFile))
            {
                if (bNewFile)
                    Read(dbObjectFactory, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema", "sostat.sql")));

                // With id 1 this dossier gets dossiernummer 1001, and its InsDat is later copied
                // into both copies.
                ShDossier dossier = new ShDossier { ShDossierId = nShDossierId, Version = 1, Dossiernummer = 1000 + nShDossierId };
                CEntityBase[] entities =
                {
                    dossier,
                    new Antragsteller { ShDossierId = nShDossierId, Version = 1, Geburtsort = "Bern" },
                    new HhPerson { HhPersonId = 1, ShDossierId = nShDossierId, Version = 1, Nachname = "Muster", Vorname = "Anna" },
                    new Notiz { ShDossierId = nShDossierId, Version = 1, NotiztypId = 1, Betreff = "Erstgespraech" },
                    new Notiz { ShDossierId = nShDossierId, Version = 1, NotiztypId = 1, Betreff = "Unterlagen erhalten" },
                    new Benutzer { BenutzerBez = "hmuster", Nachname = "Muster", Vorname = "Hans" }
                };
                using (DbTransaction dbTransaction = dbObjectFactory.BeginTransaction())
                {
                    // Entities are saved in array order inside one transaction, dossier first,
                    // with optimistic locking off, and each line prints whatever Save returns.
                    foreach (CEntityBase entity in entities)
                        Console.WriteLine($"Save {entity.GetType().Name}: {entity.Save(dbObjectFactory, dbTransaction, false)}");
                    dbTransaction.Commit();
                }

                Console.WriteLine($"Notes of dossier {nShDossierId}: {Read(dbObjectFactory, $"SELECT notiz_id FROM notiz WHERE sh_dossier_id = {nShDossierId} ORDER BY notiz_id")}");
                Console.WriteLine($"User number: {Read(dbObjectFactory, "SELECT MAX(benutzer_nr) FROM benutzer")}");
                Console.WriteLine($"Dossier ins_dat: {Read(dbObjectFactory, $"SELECT ins_dat FROM sh_dossier WHERE sh_dossier_id = {nShDossierId}")}");

                // Copies get dossiernummer 2001 and 2002, and each is saved and committed in its
                // own transaction, so the first copy is committed before the second is saved.
                for (int i = 1; i <= 2; i++)
                {
                    // beide Kopien tragen das ins_dat vor der ersten: die zweite ist überholt
                    ShDossier copy = new ShDossier { ShDossierId = nShDossierId, Version = 1, InsDat = dossier.InsDat, Dossiernummer = 2000 + i };
                    using (DbTransaction dbTransaction = dbObjectFactory.BeginTransaction())
                    {
                        Console.WriteLine($"Save copy {i} with optimistic locking: {copy.Save(dbObjectFactory, dbTransaction, true)}");
                        dbTransaction.Commit();
                    }
                }
                // The printed dossiernummer shows whether 1001, 2001 or 2002 was the last one
                // stored.
                Console.WriteLine("Dossier after the refused save (dossiernummer, ins_dat): "
                                  + Read(dbObjectFactory, $"SELECT dossiernummer, ins_dat FROM sh_dossier WHERE sh_dossier_id = {nShDossierId}"));
            }
        }

        /// <summary>Runs plain SQL; the rows it reads, comma-separated.</summary>
        private static string Read(CDbObjectFactory dbObjectFactory, string sQuery)
        {
            List<string> rows = new List<string>();
            using (DbCommand dbCommand = dbObjectFactory.Connection.CreateCommand())
            {
                dbCommand.CommandText = sQuery;
                using (DbDataReader reader = dbCommand.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row becomes its column values joined by " | ", with DBNull printing
                        // as empty; rows are then joined by ", ", so a query with no rows gives an
                        // empty string.
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(string.Join(" | ", values));
                    }
                }
            }
            return string.Join(", ", rows);
        }
    }
}
