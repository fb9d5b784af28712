/*
 * Maps one row of sh_zustaendigkeit onto typed properties that read and write m_dbRow using the
 * exact column strings in the descriptor array. The row's key combines the gemeinde,
 * sozialleistungstraeger and sh_leistungstyp ids. Key columns carry the table prefix and the other
 * columns do not, so each property's string must match its descriptor exactly. The constructor
 * seeds the leistungstyp key column, and the class overrides QueryNewKey to answer true.
 */
using System;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
	public class ShZustaendigkeit : SostatEntityBase
	{
		protected static string s_sTableName = "sh_zustaendigkeit";
		protected static string s_sKeyName	= "sh_zustaendigkeit.sozialleistungstraeger_id";
		/// <summary>
		/// The names and order here are what both StaticAttributes and the base constructor see.
		/// Adding a column needs both a descriptor and a property that uses the same string.
		/// </summary>
		protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
		{
		    new CDbColumnDescriptorInt32("sh_zustaendigkeit.gemeinde_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, 
			    null, null, null
			),
		    new CDbColumnDescriptorInt32("sh_zustaendigkeit.sozialleistungstraeger_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, 
			    null, null, null
			),
		    new CDbColumnDescriptorInt32("sh_zustaendigkeit.sh_leistungstyp_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, 
			    null, null, null
			),
		    new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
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
		    new CDbColumnDescriptorInt32("kontaktperson_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    null, null, null
			),

    	};

		public static string StaticTableName
		{
			get { return ShZustaendigkeit.s_sTableName; }

		}
		public static string StaticKeyName
		{
			get { return ShZustaendigkeit.s_sKeyName; }
		}


		public static string StaticAttributes
		{
            get { return StaticGetAttributes(s_dbColumnDescriptors); }
		}

        public int GemeindeId
		{ 
			get   { return (System.Int32)this.m_dbRow.GetDbValue("sh_zustaendigkeit.gemeinde_id").Value; }
			set	{	this.m_dbRow.GetDbValue("sh_zustaendigkeit.gemeinde_id").Value = value; }
		}

        public int SozialleistungstraegerId
		{ 
			get   { return (System.Int32)this.m_dbRow.GetDbValue("sh_zustaendigkeit.sozialleistungstraeger_id").Value; }
			set	{	this.m_dbRow.GetDbValue("sh_zustaendigkeit.sozialleistungstraeger_id").Value = value; }
		}

        public int ShLeistungstypId
		{ 
			get   { return (System.Int32)this.m_dbRow.GetDbValue("sh_zustaendigkeit.sh_leistungstyp_id").Value; }
			set	{	this.m_dbRow.GetDbValue("sh_zustaendigkeit.sh_leistungstyp_id").Value = value; }
		}

        /// <summary>
        /// Plausiproblem and InsDat cast to non-nullable int and DateTime. MutDat, MutUsr and
        /// KontaktpersonId cast to nullable types, so they return null when the stored value is
        /// null.
        /// </summary>
        public int Plausiproblem
		{ 
			get   { return (System.Int32)this.m_dbRow.GetDbValue("b_plausiproblem").Value; }
			set	{	this.m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
		}

        public System.DateTime InsDat
		{ 
			get   { return (System.DateTime)this.m_dbRow.GetDbValue("ins_dat").Value; }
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

        public int? KontaktpersonId
		{ 
			get   { return (System.Int32?)this.m_dbRow.GetDbValue("kontaktperson_id").Value; }
			set	{	this.m_dbRow.GetDbValue("kontaktperson_id").Value = value; }
		}


        public ShZustaendigkeit() : base(ShZustaendigkeit.s_sTableName, ShZustaendigkeit.s_sKeyName, ShZustaendigkeit.s_dbColumnDescriptors)
        {

            // Runs after the base constructor has built m_dbRow from the descriptors, so the key
            // column already exists to be written. Every new instance starts with -9 in
            // sh_leistungstyp_id until a caller sets it.
            ShLeistungstypId = -9;
		}
	
        /// <summary>
        /// Overrides the base answer with true for every instance, whatever its key values.
        /// ShDossierTermin does not override this method.
        /// </summary>
        public override bool QueryNewKey()
        {
            return true;
		}
	}
}
