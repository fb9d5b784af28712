/*
 * Maps one row of antragsteller_einkommen to typed properties over m_dbRow. It also raises an
 * event whenever the income amount is assigned. The static constructor defines the table, key name
 * and descriptors, and the instance constructor passes them to SostatEntityBase. The Betrag setter
 * stores the value first and then calls OnEinkommenBetragChanged, so subscribers see the new
 * amount.
 */
using System;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    public class AntragstellerEinkommen : SostatEntityBase
    {
        protected static string s_sTableName;
        protected static string s_sKeyName;
	    protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;
 
        /// <summary>
        /// This is raised from the Betrag setter by way of OnEinkommenBetragChanged. No other
        /// property raises it.
        /// </summary>
        public event EventHandler EinkommenBetragChanged;

        public static string StaticTableName
        {
            get { return s_sTableName;  }
        }
        public static string StaticKeyName
        {
            get { return s_sKeyName; }
        }
        /// <summary>
        /// This rebuilds the attribute text from the descriptors on each read.
        /// </summary>
        public static string StaticAttributes
        {
            get { return CEntityBase.StaticGetAttributes(s_dbColumnDescriptors); }
        }

        /// <summary>
        /// This getter unboxes to int and throws if Value is null. The constructor does not set
        /// this eRequired column.
        /// </summary>
        public int Plausiproblem
        {
            get { return (int)m_dbRow.GetDbValue("b_plausiproblem").Value; }
            set { m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
        }
        public DateTime? InsDat
        {
            get { return (DateTime?)m_dbRow.GetDbValue("ins_dat").Value; }
            set { m_dbRow.GetDbValue("ins_dat").Value = value; }
        }
        /// <summary>
        /// This is one of three table-qualified ePrimaryKey columns, with sh_dossier_id and
        /// version.
        /// </summary>
        public int EinkommensartId
        {
            get { return (int)m_dbRow.GetDbValue("antragsteller_einkommen.einkommensart_id").Value; }
            set { m_dbRow.GetDbValue("antragsteller_einkommen.einkommensart_id").Value = value; }
        }
        public int ShDossierId
        {
            get { return (int)m_dbRow.GetDbValue("antragsteller_einkommen.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("antragsteller_einkommen.sh_dossier_id").Value = value; }
        }
        public int Version
        {
            get { return (int)m_dbRow.GetDbValue("antragsteller_einkommen.version").Value; }
            set { m_dbRow.GetDbValue("antragsteller_einkommen.version").Value = value; }
        }
        public double? Betrag
        {
            get { return (double?)m_dbRow.GetDbValue("betrag").Value; }
            // The event fires on every assignment, even if the new amount equals the old one or is
            // null.
            set { m_dbRow.GetDbValue("betrag").Value = value;
                  OnEinkommenBetragChanged(EventArgs.Empty);
                }
        }
        public int? InAbklaerung
        {
            get { return (int?)m_dbRow.GetDbValue("b_in_abklaerung").Value; }
            set { m_dbRow.GetDbValue("b_in_abklaerung").Value = value; }
        }

        static AntragstellerEinkommen()
        {
            s_sTableName = "antragsteller_einkommen";
            // Only einkommensart_id is passed as the key name, while three descriptors are marked
            // ePrimaryKey.
            s_sKeyName = "antragsteller_einkommen.einkommensart_id";
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
new CDbColumnDescriptorInt32("b_plausiproblem", 
	                       CDbColumnDescriptorBase.eColumnType.eRequired),
new CDbColumnDescriptorDateTime("ins_dat", 
	                       CDbColumnDescriptorBase.eColumnType.eNotRequired),
new CDbColumnDescriptorInt32("antragsteller_einkommen.einkommensart_id", 
	                       CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
new CDbColumnDescriptorInt32("antragsteller_einkommen.sh_dossier_id", 
	                       CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
new CDbColumnDescriptorInt32("antragsteller_einkommen.version", 
	                       CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
new CDbColumnDescriptorDouble("betrag", 
	                       CDbColumnDescriptorBase.eColumnType.eNotRequired),
new CDbColumnDescriptorInt32("b_in_abklaerung", 
	                       CDbColumnDescriptorBase.eColumnType.eNotRequired)
            };
        }

    public AntragstellerEinkommen()
    : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
    {
        // This sets b_in_abklaerung directly and never touches Betrag, so constructing an instance
        // raises no event.
        InAbklaerung = 2;
    }

        /// <summary>
        /// This is public and virtual, so a subclass can change the notification or callers can
        /// raise it without assigning Betrag.
        /// </summary>
        public virtual void OnEinkommenBetragChanged(EventArgs e)
        {
            // The null check skips the call when no handler is attached. Otherwise all handlers
            // get this instance as sender.
            if (EinkommenBetragChanged != null)
            {
                EinkommenBetragChanged(this, e);
            }
        }
    }
}
