    /*
     * Stores a template's identifier, name, species, form, image and cry paths, an enabled flag,
     * an ordering value and a 64-bit mask. The class only keeps values. It has no validation or
     * behaviour linking one field to another. Every property except SortOrder can be set only from
     * inside the assembly.
     */
    using System;

    using Dalnolio.Pokemon.ServerClientShared.Definations;

    public class PokemonTemplate : ITemplate
    {
        private String _id;
        private String _name;
        private String _species;
        private String _form;
        private String _imagePath;
        private String _cryPath;
        /// <summary>
        /// Starts as false until assigned, because no constructor sets it.
        /// </summary>
        private bool _isEnabled;
        private Int32 _sortOrder;
        private UInt64 _versionMask;

        public String Id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        public String Name
        {
            get { return _name; }
            internal set { _name = value; }
        }

        public String Species
        {
            get { return _species; }
            internal set { _species = value; }
        }

        public String Form
        {
            get { return _form; }
            internal set { _form = value; }
        }

        public String ImagePath
        {
            get { return _imagePath; }
            internal set { _imagePath = value; }
        }

        public String CryPath
        {
            get { return _cryPath; }
            internal set { _cryPath = value; }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            internal set { _isEnabled = value; }
        }

        /// <summary>
        /// Unlike every other property in this class, this setter is public, so code outside the
        /// assembly can change the ordering value at any time after the other fields are filled in.
        /// </summary>
        public Int32 SortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        public UInt64 VersionMask
        {
            get { return _versionMask; }
            internal set { _versionMask = value; }
        }
    }
