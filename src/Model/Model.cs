/*
 * Maps three database tables to entity classes, each row exposed through typed properties that
 * read and write the base class's m_dbRow by column name. Each class keeps its table name, key
 * column name and column descriptor array in protected static fields, which its static constructor
 * fills. Each instance constructor hands these to the base constructor. The static properties
 * expose the same values without an instance, and StaticAttributes derives its list from the
 * descriptor array through CEntityBase.StaticGetAttributes.
 */
namespace SOSTAT.Entities.Model
{
    using System;
    using Concevis.Data.Common.Entities;

    /// <summary>
    /// Assoziationstabelle zwischen Rechten und Benutzergruppen
    /// </summary>
    public class RechtBenutzergruppe : CEntityBase
    {
        /// <summary>
        /// Shared by all instances and set once in the static constructor. The C# runtime runs that
        /// constructor before the first instance is created or any static member is used, so the
        /// values passed to the base constructor are already assigned.
        /// </summary>
        protected static string s_sTableName;
        protected static string s_sKeyName;
        /// <summary>
        /// Column order and column types for the table. The property getters and setters below look
        /// up values by the same name strings, so a column renamed here must be renamed in its
        /// property too.
        /// </summary>
        protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;

        /// <summary>
        /// Gets tatsächlicher Tabellenname
        /// </summary>
        public static string StaticTableName
        {
            get { return s_sTableName; }
        }

        /// <summary>
        /// Gets schemaspezifischer Name des Primärschlüssels
        /// </summary>
        public static string StaticKeyName
        {
            get { return s_sKeyName; }
        }

        /// <summary>
        /// Gets eine kommaseparierte Liste mit den (nicht qualifizierten) Attributnamen der Instanzvariablen.
        /// </summary>
        public static string StaticAttributes
        {
            // Computed on every access from the descriptor array, not cached.
            get { return CEntityBase.StaticGetAttributes(s_dbColumnDescriptors); }
        }

        /// <summary>
        /// Each getter unboxes the stored value straight to the property type. Non-nullable
        /// properties such as this one therefore expect the column to hold a value when read, while
        /// nullable ones like GruppenNr also accept null.
        /// </summary>
        public int RechtId
        {
            get { return (int)m_dbRow.GetDbValue("recht_benutzergruppe.recht_id").Value; }
            set { m_dbRow.GetDbValue("recht_benutzergruppe.recht_id").Value = value; }
        }

        /// <summary>
        /// The descriptor marks this column as part of the primary key, yet the property type is
        /// nullable.
        /// </summary>
        public int? GruppenNr
        {
            get { return (int?)m_dbRow.GetDbValue("recht_benutzergruppe.gruppen_nr").Value; }
            set { m_dbRow.GetDbValue("recht_benutzergruppe.gruppen_nr").Value = value; }
        }

        /// <summary>
        /// Declared eRequired below, which matches the non-nullable DateTime type.
        /// </summary>
        public DateTime InsDat
        {
            get { return (DateTime)m_dbRow.GetDbValue("ins_dat").Value; }
            set { m_dbRow.GetDbValue("ins_dat").Value = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RechtBenutzergruppe"/> class.
        /// Konstruktor
        /// </summary>
        public RechtBenutzergruppe()
            : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
        }

        /// <summary>
        /// Overrides the base class hook with a constant true for every instance. How the base
        /// class uses the result is decided outside this class.
        /// </summary>
        public override bool QueryNewKey()
        {
            return true;
        }

        /// <summary>
        /// The descriptor array marks both recht_id and gruppen_nr as ePrimaryKey, so a row is
        /// identified by the pair. s_sKeyName names only recht_id.
        /// </summary>
        static RechtBenutzergruppe()
        {
            s_sTableName = "recht_benutzergruppe";
            s_sKeyName = "recht_benutzergruppe.recht_id";
            // Columns carrying the table prefix (recht_benutzergruppe.…) are the key columns, and
            // ins_dat is unprefixed. The property name strings follow the same spelling.
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
                new CDbColumnDescriptorInt32("recht_benutzergruppe.recht_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorInt32("recht_benutzergruppe.gruppen_nr", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eRequired),
            };
        }
    }
}

namespace SOSTAT.Entities.Model
{
    using System;
    using Concevis.Data.Common.Entities;

    /// <summary>
    /// Same pattern as RechtBenutzergruppe, but it derives from SostatEntityBase and has a
    /// three-column key (ausgabeart_id, sh_dossier_id, version) plus optional amount and flag
    /// columns.
    /// </summary>
    public class ShAusgabe : SostatEntityBase
    {
        /// <summary>
        /// Hidden separately in each class, so every entity type keeps its own table metadata even
        /// though the field names are the same.
        /// </summary>
        protected static string s_sTableName;
        protected static string s_sKeyName;
        protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;

        /// <summary>
        /// Gets tatsächlicher Tabellenname
        /// </summary>
        public static string StaticTableName
        {
            get { return s_sTableName; }
        }

        /// <summary>
        /// Gets schemaspezifischer Name des Primärschlüssels
        /// </summary>
        public static string StaticKeyName
        {
            get { return s_sKeyName; }
        }

        /// <summary>
        /// Gets eine kommaseparierte Liste mit den (nicht qualifizierten) Attributnamen der Instanzvariablen.
        /// </summary>
        public static string StaticAttributes
        {
            get { return CEntityBase.StaticGetAttributes(s_dbColumnDescriptors); }
        }

        /// <summary>
        /// Nullable here because the ins_dat descriptor in this class is eNotRequired, unlike in
        /// RechtBenutzergruppe.
        /// </summary>
        public DateTime? InsDat
        {
            get { return (DateTime?)m_dbRow.GetDbValue("ins_dat").Value; }
            set { m_dbRow.GetDbValue("ins_dat").Value = value; }
        }

        /// <summary>
        /// First of the three key columns. Only this one is reported by StaticKeyName.
        /// </summary>
        public int AusgabeartId
        {
            get { return (int)m_dbRow.GetDbValue("sh_ausgabe.ausgabeart_id").Value; }
            set { m_dbRow.GetDbValue("sh_ausgabe.ausgabeart_id").Value = value; }
        }

        public int ShDossierId
        {
            get { return (int)m_dbRow.GetDbValue("sh_ausgabe.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("sh_ausgabe.sh_dossier_id").Value = value; }
        }

        public int Version
        {
            get { return (int)m_dbRow.GetDbValue("sh_ausgabe.version").Value; }
            set { m_dbRow.GetDbValue("sh_ausgabe.version").Value = value; }
        }

        public double? Betrag
        {
            get { return (double?)m_dbRow.GetDbValue("betrag").Value; }
            set { m_dbRow.GetDbValue("betrag").Value = value; }
        }

        /// <summary>
        /// Stored as a nullable int, not a bool. The constructor gives it an initial value.
        /// </summary>
        public int? InAbklaerung
        {
            get { return (int?)m_dbRow.GetDbValue("b_in_abklaerung").Value; }
            set { m_dbRow.GetDbValue("b_in_abklaerung").Value = value; }
        }

        public int? Plausiproblem
        {
            get { return (int?)m_dbRow.GetDbValue("b_plausiproblem").Value; }
            set { m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShAusgabe"/> class.
        /// Konstruktor
        /// </summary>
        public ShAusgabe()
            : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
            // Writes through the row as soon as the base constructor has set it up. Every new
            // ShAusgabe therefore starts with b_in_abklaerung set to 2, and b_plausiproblem starts
            // unset.
            this.InAbklaerung = 2;
        }

        /// <summary>
        /// Descriptor order differs from property order: ins_dat comes first here, then the three
        /// prefixed key columns, then the unprefixed optional columns.
        /// </summary>
        static ShAusgabe()
        {
            s_sTableName = "sh_ausgabe";
            // The key is composite across three descriptors, but only ausgabeart_id is kept here.
            // For example, two rows with the same ausgabeart_id but different versions share this
            // key name while differing in their full key.
            s_sKeyName = "sh_ausgabe.ausgabeart_id";
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
                new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorInt32("sh_ausgabe.ausgabeart_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorInt32("sh_ausgabe.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorInt32("sh_ausgabe.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorDouble("betrag", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorInt32("b_in_abklaerung", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eNotRequired),
            };
        }
    }
}

namespace SOSTAT.Entities.Model
{
    using System;
    using Concevis.Data.Common.Entities;

    /// <summary>
    /// Bedarfsdefinition
    /// </summary>
    public class ShBedarf : SostatEntityBase
    {
        /// <summary>
        /// Same static metadata pattern as the other entities, filled by the static constructor of
        /// ShBedarf.
        /// </summary>
        protected static string s_sTableName;
        protected static string s_sKeyName;
        protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;

        /// <summary>
        /// Gets tatsächlicher Tabellenname
        /// </summary>
        public static string StaticTableName
        {
            get { return s_sTableName; }
        }

        /// <summary>
        /// Gets schemaspezifischer Name des Primärschlüssels
        /// </summary>
        public static string StaticKeyName
        {
            get { return s_sKeyName; }
        }

        /// <summary>
        /// Gets eine kommaseparierte Liste mit den (nicht qualifizierten) Attributnamen der Instanzvariablen.
        /// </summary>
        public static string StaticAttributes
        {
            get { return CEntityBase.StaticGetAttributes(s_dbColumnDescriptors); }
        }

        public int BedarfsartId
        {
            get { return (int)m_dbRow.GetDbValue("sh_bedarf.bedarfsart_id").Value; }
            set { m_dbRow.GetDbValue("sh_bedarf.bedarfsart_id").Value = value; }
        }

        public int ShDossierId
        {
            get { return (int)m_dbRow.GetDbValue("sh_bedarf.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("sh_bedarf.sh_dossier_id").Value = value; }
        }

        public int Version
        {
            get { return (int)m_dbRow.GetDbValue("sh_bedarf.version").Value; }
            set { m_dbRow.GetDbValue("sh_bedarf.version").Value = value; }
        }

        /// <summary>
        /// Unlike in ShAusgabe, this column is declared eRequired, so the property is a plain int.
        /// It has no constructor default, so it must be assigned before a read can succeed.
        /// </summary>
        public int Plausiproblem
        {
            get { return (int)m_dbRow.GetDbValue("b_plausiproblem").Value; }
            set { m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
        }

        /// <summary>
        /// Optional timestamp, matching its eNotRequired descriptor.
        /// </summary>
        public DateTime? InsDat
        {
            get { return (DateTime?)m_dbRow.GetDbValue("ins_dat").Value; }
            set { m_dbRow.GetDbValue("ins_dat").Value = value; }
        }

        public double? Betrag
        {
            get { return (double?)m_dbRow.GetDbValue("betrag").Value; }
            set { m_dbRow.GetDbValue("betrag").Value = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShBedarf"/> class.
        /// Konstruktor
        /// </summary>
        public ShBedarf()
            : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
        }

        /// <summary>
        /// Unlike ShAusgabe, the instance constructor sets no initial values, so every column stays
        /// as the base class leaves it.
        /// </summary>
        static ShBedarf()
        {
            s_sTableName = "sh_bedarf";
            // Names only the first of the three ePrimaryKey columns (bedarfsart_id, sh_dossier_id,
            // version) declared in the array below.
            s_sKeyName = "sh_bedarf.bedarfsart_id";
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
                new CDbColumnDescriptorInt32("sh_bedarf.bedarfsart_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorInt32("sh_bedarf.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorInt32("sh_bedarf.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eRequired),
                new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorDouble("betrag", CDbColumnDescriptorBase.eColumnType.eNotRequired),
            };
        }
    }
}
