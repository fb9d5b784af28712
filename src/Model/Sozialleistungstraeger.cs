/*
 * Maps one row of sozialleistungstraeger, keyed by the single column sozialleistungstraeger_id,
 * onto typed properties. The static descriptor array drives both the base constructor and
 * StaticAttributes. Every property goes through m_dbRow.GetDbValue with the same column string as
 * its descriptor, so renaming a column means changing both places. Unlike ShZustaendigkeit, the
 * constructor sets no default values, but QueryNewKey is overridden the same way to return true.
 */
using System;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
	public class Sozialleistungstraeger : SostatEntityBase
	{
		protected static string s_sTableName = "sozialleistungstraeger";
		protected static string s_sKeyName	= "sozialleistungstraeger.sozialleistungstraeger_id";
		/// <summary>
		/// b_aktiv and b_plausiproblem are the only columns here marked eRequired. The string
		/// columns pass two integers where the other descriptors pass null: 20 for
		/// gueltig_ab_version, and 255 for the names and kommentar.
		/// </summary>
		protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
		{
		    new CDbColumnDescriptorInt32("sozialleistungstraeger.sozialleistungstraeger_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, 
			    null, null, null
			),
		    new CDbColumnDescriptorInt32("b_aktiv", CDbColumnDescriptorBase.eColumnType.eRequired, 
			    null, null, null
			),
		    new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eRequired, 
			    null, null, null
			),
		    new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    null, null, null
			),
		    new CDbColumnDescriptorDateTime("mut_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    null, null, null
			),
		    new CDbColumnDescriptorInt32("mut_usr", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    null, null, null
			),
		    new CDbColumnDescriptorDateTime("gueltig_ab_datum", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    null, null, null
			),
		    new CDbColumnDescriptorString("gueltig_ab_version", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    0, 20, null
			),
		    new CDbColumnDescriptorInt32("kanton_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    null, null, null
			),
		    new CDbColumnDescriptorInt32("sprache_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    null, null, null
			),
		    new CDbColumnDescriptorInt32("kontaktperson_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    null, null, null
			),
		    new CDbColumnDescriptorString("name1", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    0, 255, null
			),
		    new CDbColumnDescriptorString("name2", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    0, 255, null
			),
		    new CDbColumnDescriptorString("name3", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    0, 255, null
			),
		    new CDbColumnDescriptorString("kommentar", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    0, 255, null
			),
		    new CDbColumnDescriptorDateTime("dat_von", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    null, null, null
			),
		    new CDbColumnDescriptorDateTime("dat_bis", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    null, null, null
			),

    	};

		public static string StaticTableName
		{
			get { return Sozialleistungstraeger.s_sTableName; }

		}
		/// <summary>
		/// Returns the qualified key column, the same string the SozialleistungstraegerId property
		/// uses, so callers can build lookups without an instance.
		/// </summary>
		public static string StaticKeyName
		{
			get { return Sozialleistungstraeger.s_sKeyName; }
		}


		/// <summary>
		/// Computed on each read from the shared descriptor array through the inherited
		/// StaticGetAttributes, so it reflects the array as it stands at that moment.
		/// </summary>
		public static string StaticAttributes
		{
            get { return StaticGetAttributes(s_dbColumnDescriptors); }
		}

        public int SozialleistungstraegerId
		{ 
			get   { return (System.Int32)this.m_dbRow.GetDbValue("sozialleistungstraeger.sozialleistungstraeger_id").Value; }
			set	{	this.m_dbRow.GetDbValue("sozialleistungstraeger.sozialleistungstraeger_id").Value = value; }
		}

        /// <summary>
        /// Aktiv and Plausiproblem are stored as ints rather than bools and cast to non-nullable
        /// int, in line with their eRequired descriptors.
        /// </summary>
        public int Aktiv
		{ 
			get   { return (System.Int32)this.m_dbRow.GetDbValue("b_aktiv").Value; }
			set	{	this.m_dbRow.GetDbValue("b_aktiv").Value = value; }
		}

        public int Plausiproblem
		{ 
			get   { return (System.Int32)this.m_dbRow.GetDbValue("b_plausiproblem").Value; }
			set	{	this.m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
		}

        /// <summary>
        /// From here on, every getter casts to a nullable type or to string. These eNotRequired
        /// columns therefore come back as null when the stored value is null, and assigning null
        /// writes it through to the row.
        /// </summary>
        public System.DateTime? InsDat
		{ 
			get   { return (System.DateTime?)this.m_dbRow.GetDbValue("ins_dat").Value; }
			set	{	this.m_dbRow.GetDbValue("ins_dat").Value = value; }
		}

        public System.DateTime? MutDat
		{ 
			get   { return (System.DateTime?)this.m_dbRow.GetDbValue("mut_dat").Value; }
			set	{	this.m_dbRow.GetDbValue("mut_dat").Value = value; }
		}

        public int? MutUsr
		{ 
			get   { return (System.Int32?)this.m_dbRow.GetDbValue("mut_usr").Value; }
			set	{	this.m_dbRow.GetDbValue("mut_usr").Value = value; }
		}

        public System.DateTime? GueltigAbDatum
		{ 
			get   { return (System.DateTime?)this.m_dbRow.GetDbValue("gueltig_ab_datum").Value; }
			set	{	this.m_dbRow.GetDbValue("gueltig_ab_datum").Value = value; }
		}

        public string GueltigAbVersion
		{ 
			get   { return (System.String)this.m_dbRow.GetDbValue("gueltig_ab_version").Value; }
			set	{	this.m_dbRow.GetDbValue("gueltig_ab_version").Value = value; }
		}

        public int? KantonId
		{ 
			get   { return (System.Int32?)this.m_dbRow.GetDbValue("kanton_id").Value; }
			set	{	this.m_dbRow.GetDbValue("kanton_id").Value = value; }
		}

        public int? SpracheId
		{ 
			get   { return (System.Int32?)this.m_dbRow.GetDbValue("sprache_id").Value; }
			set	{	this.m_dbRow.GetDbValue("sprache_id").Value = value; }
		}

        /// <summary>
        /// KontaktpersonId, KantonId and SpracheId are plain nullable ints. No reference to another
        /// entity is resolved or checked here.
        /// </summary>
        public int? KontaktpersonId
		{ 
			get   { return (System.Int32?)this.m_dbRow.GetDbValue("kontaktperson_id").Value; }
			set	{	this.m_dbRow.GetDbValue("kontaktperson_id").Value = value; }
		}

        public string Name1
		{ 
			get   { return (System.String)this.m_dbRow.GetDbValue("name1").Value; }
			set	{	this.m_dbRow.GetDbValue("name1").Value = value; }
		}

        public string Name2
		{ 
			get   { return (System.String)this.m_dbRow.GetDbValue("name2").Value; }
			set	{	this.m_dbRow.GetDbValue("name2").Value = value; }
		}

        public string Name3
		{ 
			get   { return (System.String)this.m_dbRow.GetDbValue("name3").Value; }
			set	{	this.m_dbRow.GetDbValue("name3").Value = value; }
		}

        public string Kommentar
		{ 
			get   { return (System.String)this.m_dbRow.GetDbValue("kommentar").Value; }
			set	{	this.m_dbRow.GetDbValue("kommentar").Value = value; }
		}

        /// <summary>
        /// DatVon and DatBis are independent nullable columns, and nothing in this class checks
        /// that one precedes the other.
        /// </summary>
        public System.DateTime? DatVon
		{ 
			get   { return (System.DateTime?)this.m_dbRow.GetDbValue("dat_von").Value; }
			set	{	this.m_dbRow.GetDbValue("dat_von").Value = value; }
		}

        public System.DateTime? DatBis
		{ 
			get   { return (System.DateTime?)this.m_dbRow.GetDbValue("dat_bis").Value; }
			set	{	this.m_dbRow.GetDbValue("dat_bis").Value = value; }
		}


        /// <summary>
        /// Passes the table name, key name and descriptor array to the base, which is where m_dbRow
        /// gets its columns. The empty body leaves every value as the base sets it.
        /// </summary>
        public Sozialleistungstraeger() : base(Sozialleistungstraeger.s_sTableName, Sozialleistungstraeger.s_sKeyName, Sozialleistungstraeger.s_dbColumnDescriptors)
        {


		}
	
        /// <summary>
        /// Answers true for every instance regardless of key values, the same as ShZustaendigkeit.
        /// </summary>
        public override bool QueryNewKey()
        {
            return true;
		}
	}
}
