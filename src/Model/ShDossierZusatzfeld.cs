/*
 * Maps a row of sh_dossier_zusatzfeld, keyed by dossier id, version and zusatzfeld id, to typed
 * properties. It also reports each assignment to Wert through the ZusatzFeldWertChanged event. The
 * static constructor builds the metadata once, and the instance constructor hands it to
 * SostatEntityBase; the accessors then read and write the row by column name. The Wert setter
 * first stores the value. It then builds ZusatzFeldChangedEventArgs from the field id and the
 * value read back from the row, and OnZusatzFeldWertChanged passes them to any subscribers.
 */
using System;
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    public class ShDossierZusatzfeld :
         SostatEntityBase
    {
        protected static string s_sTableName;
        protected static string s_sKeyName;

         /// <summary>
         /// Each column's name string here must match the one its accessor passes to GetDbValue.
         /// The three ePrimaryKey columns form the composite key, while s_sKeyName names only
         /// zusatzfeld_id.
         /// </summary>
         protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;
        static ShDossierZusatzfeld() {
            s_sTableName = "sh_dossier_zusatzfeld";
            s_sKeyName = "sh_dossier_zusatzfeld.zusatzfeld_id";

            s_dbColumnDescriptors = new CDbColumnDescriptorBase[] 
                {
                    new CDbColumnDescriptorInt32("sh_dossier_zusatzfeld.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorInt32("sh_dossier_zusatzfeld.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorInt32("sh_dossier_zusatzfeld.zusatzfeld_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorString("wert", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 40000)
                    , new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
                    , new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
                    , new CDbColumnDescriptorDateTime("mut_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
                    , new CDbColumnDescriptorInt32("mut_usr", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
                }; 
        }
        public static string StaticTableName
        {
            get
            {
                return s_sTableName;
            }
        }
        public static string StaticKeyName
        {
            get
            {
                return s_sKeyName;
            }
        }
        public static string StaticAttributes
        {
            get
            {
                return StaticGetAttributes(s_dbColumnDescriptors);
            }
        } 


    
        #region Default Accessors

        public int ShDossierId
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_dossier_zusatzfeld.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("sh_dossier_zusatzfeld.sh_dossier_id").Value = value; }
        }
        public int Version
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_dossier_zusatzfeld.version").Value; }
            set { m_dbRow.GetDbValue("sh_dossier_zusatzfeld.version").Value = value; }
        }
        public int ZusatzfeldId
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_dossier_zusatzfeld.zusatzfeld_id").Value; }
            set { m_dbRow.GetDbValue("sh_dossier_zusatzfeld.zusatzfeld_id").Value = value; }
        }
        public String Wert
        {
            get { return (String)m_dbRow.GetDbValue("wert").Value; }
            // The event fires on every assignment, including one that repeats the current value.
            // It fires after the row already holds the new value, so handlers see what was stored.
            set { 
                    m_dbRow.GetDbValue("wert").Value = value;
                    // If zusatzfeld_id does not hold an Int32 at this point, for example when it
                    // is still null, the unboxing cast throws after wert was already written. The
                    // row then changes without a notification, so set ZusatzfeldId before Wert.
                    OnZusatzFeldWertChanged(new ZusatzFeldChangedEventArgs((Int32)m_dbRow.GetDbValue("sh_dossier_zusatzfeld.zusatzfeld_id").Value, (String)m_dbRow.GetDbValue("wert").Value));
                }
        }
        /// <summary>
        /// Here b_plausiproblem is eNotRequired, so the accessor is nullable and returns null for
        /// an empty column.
        /// </summary>
        public Int32? Plausiproblem
        {
            get { return (Int32?)m_dbRow.GetDbValue("b_plausiproblem").Value; }
            set { m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
        }
        public DateTime? InsDat
        {
            get { return (DateTime?)m_dbRow.GetDbValue("ins_dat").Value; }
            set { m_dbRow.GetDbValue("ins_dat").Value = value; }
        }
        /// <summary>
        /// This class fills neither mut_dat nor mut_usr on its own; callers set them like any other
        /// column.
        /// </summary>
        public DateTime? MutDat
        {
            get { return (DateTime?)m_dbRow.GetDbValue("mut_dat").Value; }
            set { m_dbRow.GetDbValue("mut_dat").Value = value; }
        }
        public Int32? MutUsr
        {
            get { return (Int32?)m_dbRow.GetDbValue("mut_usr").Value; }
            set { m_dbRow.GetDbValue("mut_usr").Value = value; }
        }


        #endregion

   
        /// <summary>
        /// Initializes a new instance of the <see cref="ShDossierZusatzfeld" /> class.
        /// </summary>
        public ShDossierZusatzfeld()
            : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
        }
        /// <summary>
        /// Carries the field id and the new value as public readonly fields, fixed when the event
        /// is raised.
        /// </summary>
        public class ZusatzFeldChangedEventArgs : EventArgs
        {
            public readonly Int32 m_nZusatzfeldId;
            public readonly String m_sValue;
            
            public ZusatzFeldChangedEventArgs(Int32 nZusatzfeldId, String sValue)
            {
                m_nZusatzfeldId = nZusatzfeldId;
                m_sValue = sValue;
            }
        }
        /// <summary>
        /// Declared per instance, so a handler subscribes to one entity object, not to every row of
        /// the class.
        /// </summary>
        public event EventHandler<ZusatzFeldChangedEventArgs> ZusatzFeldWertChanged;
        /// <summary>
        /// Because this is virtual, a subclass override that does not call the base version stops
        /// the event from reaching subscribers.
        /// </summary>
        public virtual void OnZusatzFeldWertChanged(ZusatzFeldChangedEventArgs e)
        {
            // invoke this event for some modules that might need this value
            EventHandler<ZusatzFeldChangedEventArgs> varHandler = ZusatzFeldWertChanged;
            // The delegate was copied to a local first, so an unsubscribe on another thread
            // between this check and the call cannot turn the call into a null dereference.
            if (varHandler != null)
            {
                varHandler(this, e);
            }
        }
    }

}
