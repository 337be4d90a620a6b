using System.Data.Entity;

namespace CaldaZa
{
    /// <summary>
    /// The licence record's registration part: the licence GUID the registration server gave, the note stored with
    /// it, whether the record is trashed, and the shared storage root; and where the licence records are kept.
    /// </summary>
    public partial class SystemLicense
    {
        private static LMatrixEntities _Store;

        public string _LGuid;
        public string _UndisclosedField2_String;
        public bool _TrashedYN;

        /// <summary>
        /// The licence GUID the registration server gave this installation.
        /// </summary>
        public string LGuid
        {
            get { return _LGuid; }
            set { _LGuid = value; }
        }

        public string UndisclosedField2_String
        {
            get { return _UndisclosedField2_String; }
            set { _UndisclosedField2_String = value; }
        }

        public bool TrashedYN
        {
            get { return _TrashedYN; }
            set { _TrashedYN = value; }
        }

        /// <summary>
        /// Root of the shared (KEEPIT) storage folder that goes with this licence.
        /// </summary>
        public string MapDriveSharedCenter { get; set; }

        /// <summary>
        /// The context the licence records are read and written through, one for the whole session.
        /// </summary>
        internal static LMatrixEntities Store
        {
            get
            {
                if (_Store == null)
                    _Store = new LMatrixEntities();

                return _Store;
            }
        }

        /// <summary>
        /// The licence records of this installation (table Lxocs).
        /// </summary>
        public static DbSet<SystemLicense> Collection()
        {
            return Store.Lxocs;
        }

        /// <summary>
        /// Writes this record into the collection: a new record is added, a record read from it is tracked already;
        /// then the changes are saved.
        /// </summary>
        public void Write_This_Entity_Using_ChangeAware_Encapsulation(DbSet<SystemLicense> collection)
        {
            if (!collection.Local.Contains(this))
                collection.Add(this);

            Store.SaveChanges();
        }
    }
}
