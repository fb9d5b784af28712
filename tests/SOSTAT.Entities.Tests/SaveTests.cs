/*
 * Saves entities the way a caller does, through Database.Save with one transaction per call, and
 * reads the results back with plain SQL on the same in-memory database. The tests cover the first
 * save writing a row, later saves updating it by its key, optimistic locking on ins_dat, keys
 * obtained by query or assigned by the database, versioned rows, and saves that must fail without
 * changing the table. Each test opens its own database through Database.Create, so rows never
 * carry over from one test to the next.
 */
using System;
using System.Globalization;
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;
using SOSTAT.Entities.Model;
using Xunit;

namespace SOSTAT.Entities.Tests
{
    /// <summary>
    /// J1 to J6: entities saved as a caller saves them, read back with plain SQL.
    /// </summary>
    public class SaveTests
    {
        /// <summary>
        /// J1 casts each of these types to SostatEntityBase to read IsNew, so a type added here
        /// must derive from it or the cast throws.
        /// </summary>
        private static readonly Type[] s_sostatEntities =
        {
            typeof(ShDossier), typeof(Antragsteller), typeof(AntragstellerAlbv), typeof(AntragstellerBedarf),
            typeof(AntragstellerBedarfJura), typeof(AntragstellerEinkommen), typeof(AntragstellerErwerbsit), typeof(UePerson),
            typeof(UePersonAlbv), typeof(UePersonBedarf), typeof(UePersonBedarfJura), typeof(UePersonEinkommen),
            typeof(UePersonErwerbsit), typeof(HhPerson), typeof(Adresse), typeof(Notiz), typeof(Pendenz), typeof(ShAusgabe),
            typeof(ShBedarf), typeof(ShAuszahlungMonat), typeof(ShDossierPlausi), typeof(ShDossierTermin),
            typeof(ShDossierZusatzfeld), typeof(ShMassnahme), typeof(ShMerkmal), typeof(ShWbslEinkommen),
            typeof(ShZusatzeinkommen), typeof(ShZustaendigkeit), typeof(Sozialleistungstraeger)
        };

        /// <summary>
        /// J5 handles these types only as CEntityBase, with a plain save followed by a second one.
        /// </summary>
        private static readonly Type[] s_plainEntities =
        {
            typeof(Benutzer), typeof(Benutzergruppe), typeof(BenutzerBenutzergruppe), typeof(RechtBenutzergruppe), typeof(Board),
            typeof(BoardShDossier), typeof(Phase), typeof(Etappe), typeof(MdsSynchronisation), typeof(Zusatzfeld)
        };

        private static ShDossier NewDossier(int nShDossierId, int nDossiernummer)
        {
            // Version is always 1 here. The caller chooses the id and number, so a test can tell
            // two dossiers apart by their dossiernummer.
            return new ShDossier { ShDossierId = nShDossierId, Version = 1, Dossiernummer = nDossiernummer };
        }

        [Fact]
        public void J1_InsertWritesOneRowWithEveryDeclaredColumnAndStampsInsDat()
        {
            using (CDbObjectFactory db = Database.Create())
            {
                foreach (Type entityType in s_sostatEntities)
                {
                    // Filled sets every declared writable property except InsDat. The entity must
                    // report IsNew before the save and stop reporting it once the save succeeds.
                    SostatEntityBase entity = Database.Filled((SostatEntityBase)Activator.CreateInstance(entityType));
                    Assert.True(entity.IsNew, entityType.Name);
                    DateTime dtBefore = DateTime.Now;

                    Assert.True(Database.Save(db, entity), entityType.Name);

                    Assert.False(entity.IsNew, entityType.Name);
                    string sTable = Database.Static(entityType, "StaticTableName");
                    // The SELECT lists exactly the declared columns, and the single row must
                    // contain no NULL. Every declared column, ins_dat included though Filled left
                    // it unset, must therefore have been written.
                    object[] row = Assert.Single(Database.Rows(db, $"SELECT {Database.Static(entityType, "StaticAttributes")} FROM {sTable}"));
                    Assert.All(row, value => Assert.NotNull(value));
                    // ins_dat comes back as text. It must lie between the moment before the save
                    // and now, which shows the save itself stamped it.
                    DateTime dtInsDat = DateTime.Parse((string)Database.Value(db, $"SELECT ins_dat FROM {sTable}"), CultureInfo.InvariantCulture);
                    Assert.InRange(dtInsDat, dtBefore, DateTime.Now);
                }
            }
        }

        [Fact]
        public void J2_SaveAgainUpdatesTheRowByItsKeyAndFailsWhenTheRowIsGone()
        {
            using (CDbObjectFactory db = Database.Create())
            {
                // Two dossiers exist before the update. A WHERE clause that ignored the key would
                // also overwrite dossier 8's number, 200.
                ShDossier dossier = NewDossier(7, 100);
                Assert.True(Database.Save(db, dossier));
                Assert.True(Database.Save(db, NewDossier(8, 200)));

                dossier.Dossiernummer = 101;
                Assert.True(Database.Save(db, dossier));

                Assert.Equal(2L, Database.Value(db, "SELECT COUNT(*) FROM sh_dossier"));
                Assert.Equal(101L, Database.Value(db, "SELECT dossiernummer FROM sh_dossier WHERE sh_dossier_id = 7"));
                Assert.Equal(200L, Database.Value(db, "SELECT dossiernummer FROM sh_dossier WHERE sh_dossier_id = 8"));

                // The row is deleted behind the entity's back. The next save updates no row, must
                // report false, and must not insert a replacement, so the count drops to 1.
                Database.Rows(db, "DELETE FROM sh_dossier WHERE sh_dossier_id = 7");
                Assert.False(Database.Save(db, dossier));
                Assert.Equal(1L, Database.Value(db, "SELECT COUNT(*) FROM sh_dossier"));
            }
        }

        [Fact]
        public void J3_OptimisticLockingRefusesAnOvertakenCopyAndSavesAnUpToDateOne()
        {
            using (CDbObjectFactory db = Database.Create())
            {
                ShDossier dossier = NewDossier(7, 100);
                Assert.True(Database.Save(db, dossier));
                ShDossier copy = NewDossier(7, 100);
                // The copy gets the stamp the dossier received on its insert, so both objects
                // start from the same stored row.
                copy.InsDat = dossier.InsDat;

                dossier.Dossiernummer = 101;
                // Both saves use locking. The copy is expected to be refused after the dossier's
                // update, so that update must change the stored stamp, as UpdateDb sets the lock
                // date to the current time before writing.
                Assert.True(Database.Save(db, dossier, true));
                copy.Dossiernummer = 102;
                Assert.False(Database.Save(db, copy, true));
                Assert.Equal(101L, Database.Value(db, "SELECT dossiernummer FROM sh_dossier"));

                dossier.Dossiernummer = 103;
                // The dossier's own third save must still pass, so its in-memory stamp followed
                // the value it wrote.
                Assert.True(Database.Save(db, dossier, true));
                Assert.Equal(103L, Database.Value(db, "SELECT dossiernummer FROM sh_dossier"));
            }
        }

        [Fact]
        public void J4_KeyQueriesGiveTheNextKeyAndAnEntityWithoutKeyIsNotSaved()
        {
            using (CDbObjectFactory db = Database.Create())
            {
                // No NotizId is set, so the key comes from a query. The expected 1, 2, 1 shows
                // notes are numbered per dossier: two for dossier 7, then a fresh 1 for dossier 8.
                Notiz[] notizen = { new Notiz(), new Notiz(), new Notiz() };
                int[] dossierIds = { 7, 7, 8 };
                for (int i = 0; i < notizen.Length; i++)
                {
                    notizen[i].ShDossierId = dossierIds[i];
                    notizen[i].Version = 1;
                    Assert.True(Database.Save(db, notizen[i]));
                }
                Assert.Equal(new[] { 1, 2, 1 }, Array.ConvertAll(notizen, n => n.NotizId));

                Benutzer benutzer1 = new Benutzer(), benutzer2 = new Benutzer();
                Benutzergruppe gruppe1 = new Benutzergruppe(), gruppe2 = new Benutzergruppe();
                foreach (CEntityBase entity in new CEntityBase[] { benutzer1, benutzer2, gruppe1, gruppe2 })
                    Assert.True(Database.Save(db, entity));
                // Users and groups are each numbered from 1 in their own table, independently of
                // each other and of the notes.
                Assert.Equal(new[] { 1, 2 }, new[] { benutzer1.BenutzerNr, benutzer2.BenutzerNr });
                Assert.Equal(new[] { 1, 2 }, new[] { gruppe1.GruppenNr, gruppe2.GruppenNr });
                Assert.Equal(2L, Database.Value(db, "SELECT MAX(benutzer_nr) FROM benutzer"));

                // A dossier with no ShDossierId must not be saved: the save returns false and the
                // table stays empty.
                Assert.False(Database.Save(db, new ShDossier { Version = 1 }));
                Assert.Equal(0L, Database.Value(db, "SELECT COUNT(*) FROM sh_dossier"));
            }
        }

        [Fact]
        public void J5_PlainEntitiesAreInsertedFirstAndUpdatedAfter()
        {
            using (CDbObjectFactory db = Database.Create())
            {
                foreach (Type entityType in s_plainEntities)
                {
                    CEntityBase entity = Database.Filled((CEntityBase)Activator.CreateInstance(entityType));
                    Assert.True(Database.Save(db, entity), entityType.Name);
                    // The second save of the same object must update the row it inserted, so the
                    // count stays at 1 for each type.
                    Assert.True(Database.Save(db, entity), entityType.Name);
                    Assert.Equal(1L, Database.Value(db, $"SELECT COUNT(*) FROM {Database.Static(entityType, "StaticTableName")}"));
                }
            }
        }

        [Fact]
        public void J6_NewVersionOfAHhPersonIsASecondRow()
        {
            using (CDbObjectFactory db = Database.Create())
            {
                HhPerson person = new HhPerson { HhPersonId = 1, ShDossierId = 7, Version = 1, Nachname = "Muster" };
                Assert.True(Database.Save(db, person));

                // After the first save, changing the version, marking the entity new and giving it
                // id 5 makes the next save write a second row and leave the version-1 row as it
                // was.
                person.ChangeVersion(2);
                person.SetNew();
                person.SetHHPersonId(5);
                person.Nachname = "Beispiel";
                Assert.True(Database.Save(db, person));

                Assert.Equal(5, person.HhPersonId);
                // Ordering by version makes rows[0] the first save and rows[1] the second.
                var rows = Database.Rows(db, "SELECT hh_person_id, version, nachname FROM hh_person ORDER BY version");
                Assert.Equal(new object[] { 1L, 1L, "Muster" }, rows[0]);
                Assert.Equal(new object[] { 5L, 2L, "Beispiel" }, rows[1]);
            }
        }

        [Fact]
        public void KeyNamedWithOrWithoutItsTableIsFound()
        {
            using (CDbObjectFactory db = Database.Create())
            {
                // Pendenz names its key "termin.termin_id" and declares "termin_id"
                Pendenz pendenz = new Pendenz { TerminId = 3, Betreff = "Anruf" };
                // The key value 3 must land in termin_id, whether the key is named with its table
                // qualifier or without it.
                Assert.True(Database.Save(db, pendenz));
                Assert.Equal(3L, Database.Value(db, "SELECT termin_id FROM termin"));

                // Zusatzfeld's key is a value column: the update finds its row by it
                Zusatzfeld zusatzfeld = new Zusatzfeld { ZusatzfeldId = 4, ZusatzfeldtypId = 1, Bezeichnung = "alt" };
                // A second Zusatzfeld is saved first, so an update that missed its key would
                // change row 5 too. The last two asserts check that only row 4 changed.
                Assert.True(Database.Save(db, new Zusatzfeld { ZusatzfeldId = 5, ZusatzfeldtypId = 1, Bezeichnung = "andere" }));
                Assert.True(Database.Save(db, zusatzfeld));
                zusatzfeld.Bezeichnung = "neu";
                Assert.True(Database.Save(db, zusatzfeld));
                Assert.Equal("neu", Database.Value(db, "SELECT bezeichnung FROM zusatzfeld WHERE zusatzfeld_id = 4"));
                Assert.Equal("andere", Database.Value(db, "SELECT bezeichnung FROM zusatzfeld WHERE zusatzfeld_id = 5"));
            }
        }

        [Fact]
        public void IdentityKeyIsGivenByTheDatabase()
        {
            using (CDbObjectFactory db = Database.Create())
            {
                // BoardId is left unset. The database assigns 1 and 2 in save order, and the save
                // must copy each value back into its entity.
                Board board1 = new Board { ExportId = "A" }, board2 = new Board { ExportId = "B" };
                Assert.True(Database.Save(db, board1));
                Assert.True(Database.Save(db, board2));

                Assert.Equal(new[] { 1, 2 }, new[] { board1.BoardId, board2.BoardId });
                // BoardArtId was never set and must stay null after the save.
                Assert.Null(board1.BoardArtId);
                // The id read back must point at the right row: board_id 2 holds the second
                // board's export_id.
                Assert.Equal("B", Database.Value(db, "SELECT export_id FROM board WHERE board_id = 2"));
            }
        }

        [Fact]
        public void AdresseComparesWithoutMillisecondsOnceEnabled()
        {
            using (CDbObjectFactory db = Database.Create())
            {
                // The copy's InsDat is moved by one millisecond toward the middle of the second,
                // so the second itself never changes. For example, .999 becomes .998 and .200
                // becomes .201.
                Adresse adresse = new Adresse { AdresseId = 1, AdressgruppeId = 1, Ort = "Bern" };
                Assert.True(Database.Save(db, adresse));
                DateTime dtStored = adresse.InsDat.Value;
                Adresse copy = new Adresse { AdresseId = 1, AdressgruppeId = 1, Ort = "Biel" };
                copy.InsDat = dtStored.AddMilliseconds(dtStored.Millisecond < 500 ? 1 : -1); // dieselbe Sekunde

                // With exact comparison, one millisecond of difference is enough for the locked
                // save to be refused.
                Assert.False(Database.Save(db, copy, true));
                // After EnableOptimisticLocking is called on ins_dat, the comparison is expected
                // to ignore milliseconds. The same copy then saves, and its Ort replaces the
                // stored one.
                copy.EnableOptimisticLocking(string.Empty, "ins_dat");
                Assert.True(Database.Save(db, copy, true));
                Assert.Equal("Biel", Database.Value(db, "SELECT ort FROM adresse"));
            }
        }

        [Fact]
        public void KeyQueryOnADatabaseWithoutItsTableSavesNothing()
        {
            // Create(false) gives a database without tables. Saves that need a key query are
            // expected to return false, not throw.
            using (CDbObjectFactory db = Database.Create(false))
            {
                Assert.False(Database.Save(db, new Benutzer { Nachname = "Muster" }));
                Assert.False(Database.Save(db, new Notiz { ShDossierId = 7, Version = 1 }));
            }
        }

        [Fact]
        public void PendenzStoresMutUsrAsMutUsr()
        {
            using (CDbObjectFactory db = Database.Create())
            {
                // InsUsr and MutUsr get different values. Each column must keep its own value and
                // the entity's InsUsr must stay 10, so the save must not copy one into the other.
                Pendenz pendenz = new Pendenz { TerminId = 1, InsUsr = 10, MutUsr = 20 };
                Assert.True(Database.Save(db, pendenz));

                Assert.Equal(10, pendenz.InsUsr);
                Assert.Equal(new object[] { 10L, 20L }, Assert.Single(Database.Rows(db, "SELECT ins_usr, mut_usr FROM termin")));
            }
        }
    }
}
