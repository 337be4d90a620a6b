using System.Data.Entity;

namespace CaldaZa
{
    public partial class SystemLicense
    {
        /// <summary>
        /// A single context shared by every SystemLicense call. It is created on first use and
        /// reused afterwards.
        /// </summary>
        private static LMatrixEntities _Store;

        public string _LGuid;
        public string _UndisclosedField2_String;
        public bool _TrashedYN;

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
        /// Entities read from this set are tracked by Store, so their changes are saved through
        /// Store.SaveChanges.
        /// </summary>
        public static DbSet<SystemLicense> Collection()
        {
            return Store.Lxocs;
        }

        /// <summary>
        /// A record read from the collection is tracked already; only a new one is added.
        /// </summary>
        public void Write_This_Entity_Using_ChangeAware_Encapsulation(DbSet<SystemLicense> collection)
        {
            // Local holds only the entities Store already tracks. An instance loaded by another
            // context is not in Local, so it is added and saved as a new row.
            if (!collection.Local.Contains(this))
                collection.Add(this);

            Store.SaveChanges();
        }
    }
}
