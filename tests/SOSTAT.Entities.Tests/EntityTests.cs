/*
 * Checks entity behaviour that needs little or no database. It covers static query metadata read
 * by reflection, PropertyChanged and the entity-specific change events, display texts and
 * row-value lookup, the codes SetVarno gives, the defaults new entities write to their rows, and
 * which fields Infrastructure's hash depends on. Only J10 opens a database; the other tests work
 * on new objects alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Concevis.Data.Common;
using SOSTAT.Entities.Model;
using Xunit;

namespace SOSTAT.Entities.Tests
{
    /// <summary>
    /// J7 to J11: query metadata, change notification, display texts, defaults and the infrastructure hash.
    /// </summary>
    public class EntityTests
    {
        /// <summary>
        /// Each row gives an entity type and its expected static table name, key name and column
        /// list. The key may carry its table as a qualifier ("v_recht.recht_id") or not
        /// ("phase_nr"). The column list is comma-separated with no spaces or qualifiers, the
        /// format CEntityBase.StaticGetAttributes produces.
        /// </summary>
        [Theory]
        [InlineData(typeof(Recht), "v_recht", "v_recht.recht_id", "recht_id,sprache_id,bezeichnung,b_nurjura,sort_reihenfolge")]
        [InlineData(typeof(Phase), "phase", "phase_nr", "board_id,export_id,phase_nr,phase_status")]
        [InlineData(typeof(ShDossierTermin), "sh_dossier_termin", "sh_dossier_termin.termin_id", "sh_dossier_id,version,termin_id,ins_dat")]
        [InlineData(typeof(AntragstellerEinkommen), "antragsteller_einkommen", "antragsteller_einkommen.einkommensart_id",
            "b_plausiproblem,ins_dat,einkommensart_id,sh_dossier_id,version,betrag,b_in_abklaerung")]
        public void J7_QueryMetadata(Type entityType, string sTableName, string sKeyName, string sAttributes)
        {
            Assert.Equal(sTableName, Database.Static(entityType, "StaticTableName"));
            Assert.Equal(sKeyName, Database.Static(entityType, "StaticKeyName"));
            Assert.Equal(sAttributes, Database.Static(entityType, "StaticAttributes"));
        }

        [Theory]
        [InlineData(typeof(HhPerson), "Nachname", "Muster")]
        [InlineData(typeof(Adresse), "Vorname", "Hans")]
        [InlineData(typeof(UePerson), "Geburtsjahr", 1980)]
        [InlineData(typeof(Antragsteller), "GeschlechtId", 2)]
        public void J8_PropertyChangedOnlyWhenTheValueChanges(Type entityType, string sProperty, object value)
        {
            INotifyPropertyChanged entity = (INotifyPropertyChanged)Activator.CreateInstance(entityType);
            List<string> changed = new List<string>();
            entity.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // The same value is assigned twice. The list must then hold the property name exactly
            // once, so the second assignment, which changes nothing, must not notify.
            entityType.GetProperty(sProperty).SetValue(entity, value);
            entityType.GetProperty(sProperty).SetValue(entity, value);

            Assert.Equal(new[] { sProperty }, changed);
        }

        [Fact]
        public void J8_ChangeEventsCarryTheirValues()
        {
            List<string> raised = new List<string>();
            ShDossier dossier = new ShDossier();
            // The handlers read the new value from the sender, so each event must fire only after
            // the property already holds that value.
            dossier.LeistungsartChanged += (sender, e) => raised.Add("Leistungsart " + ((ShDossier)sender).ShLeistungsartId);
            UePersonErwerbsit erwerbsit = new UePersonErwerbsit();
            erwerbsit.ErwerbsituationIdChanged += (sender, e) => raised.Add("Erwerbsituation " + ((UePersonErwerbsit)sender).ErwerbsituationId);
            // ZusatzfeldId is set before the handler is attached and before Wert changes, so the
            // event args for Wert are expected to carry 12 along with the new value.
            ShDossierZusatzfeld zusatzfeld = new ShDossierZusatzfeld { ZusatzfeldId = 12 };
            zusatzfeld.ZusatzFeldWertChanged += (sender, e) => raised.Add($"Zusatzfeld {e.m_nZusatzfeldId} {e.m_sValue}");
            AntragstellerEinkommen einkommen = new AntragstellerEinkommen();
            einkommen.EinkommenBetragChanged += (sender, e) => raised.Add("Betrag " + ((AntragstellerEinkommen)sender).Betrag);

            dossier.ShLeistungsartId = 3;
            erwerbsit.ErwerbsituationId = 4;
            zusatzfeld.Wert = "ja";
            einkommen.Betrag = 5;

            // One entry per assignment, in assignment order, so each event must fire exactly once.
            Assert.Equal(new[] { "Leistungsart 3", "Erwerbsituation 4", "Zusatzfeld 12 ja", "Betrag 5" }, raised);
        }

        [Fact]
        public void J9_DisplayTexts()
        {
            // UserInfo is expected as last name, first name, a backslash and the phone. A phone
            // starting with "032" loses those three characters, leaving two spaces. One starting
            // with "031" is kept whole, even when "032" follows later in the number.
            Assert.Equal(@"Muster, Hans \  123 45 67", new Benutzer { Nachname = "Muster", Vorname = "Hans", Tel = "032 123 45 67" }.UserInfo);
            Assert.Equal(@"Muster, Hans \ 031 123 45 67", new Benutzer { Nachname = "Muster", Vorname = "Hans", Tel = "031 123 45 67" }.UserInfo);
            Assert.Equal(@"Muster, Hans \ 031 032 45 67", new Benutzer { Nachname = "Muster", Vorname = "Hans", Tel = "031 032 45 67" }.UserInfo);
            // Without a phone, the text still ends in the separator and one space. Without a last
            // name, UserInfo is expected to be empty even when a first name and a phone are set.
            Assert.Equal(@"Muster, Hans \ ", new Benutzer { Nachname = "Muster", Vorname = "Hans" }.UserInfo);
            Assert.Equal(string.Empty, new Benutzer { Vorname = "Hans", Tel = "032 123 45 67" }.UserInfo);

            // ToString is expected to join the set parts with ", ". A missing last name leaves no
            // leading comma, and an empty first name with no number gives the last name alone.
            Assert.Equal("Muster, Hans, 7561234567890", new UePerson { Nachname = "Muster", Vorname = "Hans", Versichertennummer = "7561234567890" }.ToString());
            Assert.Equal("Hans, 7561234567890", new UePerson { Vorname = "Hans", Versichertennummer = "7561234567890" }.ToString());
            Assert.Equal("Muster", new UePerson { Nachname = "Muster", Vorname = string.Empty }.ToString());

            ShDossier dossier = new ShDossier { Dossiernummer = 42 };
            // GetDbRowValue is expected to return a column's value as text, and an empty string,
            // not null, for a column never set.
            Assert.Equal("42", dossier.GetDbRowValue("dossiernummer"));
            Assert.Equal(string.Empty, dossier.GetDbRowValue("sh_fremd_id"));
        }

        /// <summary>
        /// SetVarno both returns the code and stores it in VarNo. The mapping is not monotonic: 27
        /// gives V14.29, while 99 and 100 give V14.27 and V14.28, and an id with no code, such as
        /// 50, gives an empty string.
        /// </summary>
        [Theory]
        [InlineData(7, "V14.07")]
        [InlineData(26, "V14.26")]
        [InlineData(27, "V14.29")]
        [InlineData(99, "V14.27")]
        [InlineData(100, "V14.28")]
        [InlineData(50, "")]
        public void J9_SetVarno(int nId, string sVarNo)
        {
            ShMassnahme massnahme = new ShMassnahme();
            Assert.Equal(sVarNo, massnahme.SetVarno(nId));
            Assert.Equal(sVarNo, massnahme.VarNo);
        }

        [Fact]
        public void J10_ConstructorDefaultsAreStored()
        {
            // Each entity is saved with only its key columns set. The asserted columns therefore
            // hold whatever the entity's own defaults put there.
            using (CDbObjectFactory db = Database.Create())
            {
                Assert.True(Database.Save(db, new ShDossier { ShDossierId = 1, Version = 1 }));
                Assert.True(Database.Save(db, new Antragsteller { ShDossierId = 1, Version = 1 }));
                Assert.True(Database.Save(db, new HhPerson { HhPersonId = 1, ShDossierId = 1, Version = 1 }));
                Assert.True(Database.Save(db, new ShZustaendigkeit { GemeindeId = 1, SozialleistungstraegerId = 1 }));
                Assert.True(Database.Save(db, new ShAusgabe { AusgabeartId = 1, ShDossierId = 1, Version = 1 }));

                // jahr must equal the year at the time of the assertion. The L suffixes are there
                // because SQLite hands integers back as long.
                Assert.Equal(new object[] { (long)DateTime.Now.Year, 0L, 2L, 1L },
                    Database.Rows(db, "SELECT jahr, anz_pflegefaelle_hh, b_wohneigentum, b_ber_skos_2005 FROM sh_dossier")[0]);
                Assert.Equal(new object[] { 2L, 2L, 2L, 1L, 2L, 0L },
                    Database.Rows(db, "SELECT b_arbeit_unregelmaessig, b_ausb_abgebrochen, b_iv_eingliederung, b_kk_grundversicherung, "
                                      + "b_kk_zusatzversicherung, b_kk_praemienzuschuss FROM antragsteller")[0]);
                Assert.Equal(2L, Database.Value(db, "SELECT b_separate_unterstuetzung FROM hh_person"));
                Assert.Equal(-9L, Database.Value(db, "SELECT sh_leistungstyp_id FROM sh_zustaendigkeit"));
                Assert.Equal(2L, Database.Value(db, "SELECT b_in_abklaerung FROM sh_ausgabe"));
            }
        }

        [Fact]
        public void J11_InfrastructureHashFollowsTheListedFieldsOnly()
        {
            // The Func builds a new Infrastructure with the same values on every call. Equal
            // hashes for two separate objects therefore show the hash comes from field values, not
            // from the reference.
            Func<Infrastructure> reported = () => new Infrastructure
            {
                SozialleistungstraegerId = 3, ProgramVersion = "1.1.10.0", DatabaseVersion = "42", SqlServerName = "sql01",
                ClientOS = "Windows 10", SedexAsyncInbox = @"C:\sedex\inbox", ComputerName = "PC1", WindowsUser = "hans", BenutzerId = 1
            };
            int nHash = reported().GetHashCode();
            Assert.Equal(nHash, reported().GetHashCode());

            Infrastructure other = reported();
            other.ComputerName = "PC2";
            other.WindowsUser = "fritz";
            other.BenutzerId = 2;
            // ComputerName, WindowsUser and BenutzerId are changed together and the hash must stay
            // the same, so none of these three may feed it.
            Assert.Equal(nHash, other.GetHashCode());

            other.SedexAsyncInbox = @"D:\sedex\inbox";
            // Changing the inbox path must change the hash. A fresh object is then built so that
            // only SozialleistungstraegerId differs in the second check.
            Assert.NotEqual(nHash, other.GetHashCode());
            other = reported();
            other.SozialleistungstraegerId = 4;
            Assert.NotEqual(nHash, other.GetHashCode());
        }
    }
}
