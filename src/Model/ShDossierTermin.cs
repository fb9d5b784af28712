/*
 * Maps one row of sh_dossier_termin onto a typed entity. A static descriptor array names the
 * columns and their roles, and the constructor hands the table name, key name and that array to
 * SostatEntityBase. Each property then reads or writes one value in the inherited m_dbRow by its
 * column name. The static accessors expose the same strings and array without needing an instance.
 */
using System;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
	public class ShDossierTermin : SostatEntityBase
	{
		protected static string s_sTableName = "sh_dossier_termin";
		protected static string s_sKeyName	= "sh_dossier_termin.termin_id";
		/// <summary>
		/// Three columns are marked ePrimaryKey, so a row is identified by dossier, version and
		/// termin together. The ins_dat column is described but has no property here, so it can
		/// only be reached through m_dbRow.
		/// </summary>
		protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
		{
		    new CDbColumnDescriptorInt32("sh_dossier_termin.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, 
			    null, null, null
			),
		    new CDbColumnDescriptorInt32("sh_dossier_termin.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, 
			    null, null, null
			),
		    new CDbColumnDescriptorInt32("sh_dossier_termin.termin_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, 
			    null, null, null
			),
		    new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired, 
			    null, null, null
			),

    	};

		public static string StaticTableName
		{
			get { return ShDossierTermin.s_sTableName; }

		}
		public static string StaticKeyName
		{
			get { return ShDossierTermin.s_sKeyName; }
		}


		public static string StaticAttributes
		{
            get { return StaticGetAttributes(s_dbColumnDescriptors); }
		}

        public int ShDossierId
		{ 
			get   { return (System.Int32)this.m_dbRow.GetDbValue("sh_dossier_termin.sh_dossier_id").Value; }
			set	{	this.m_dbRow.GetDbValue("sh_dossier_termin.sh_dossier_id").Value = value; }
		}

        public int Version
		{ 
			get   { return (System.Int32)this.m_dbRow.GetDbValue("sh_dossier_termin.version").Value; }
			set	{	this.m_dbRow.GetDbValue("sh_dossier_termin.version").Value = value; }
		}

        public int TerminId
		{ 
			get   { return (System.Int32)this.m_dbRow.GetDbValue("sh_dossier_termin.termin_id").Value; }
			set	{	this.m_dbRow.GetDbValue("sh_dossier_termin.termin_id").Value = value; }
		}


        public ShDossierTermin() : base(ShDossierTermin.s_sTableName, ShDossierTermin.s_sKeyName, ShDossierTermin.s_dbColumnDescriptors)
        {
		}
	}
}
