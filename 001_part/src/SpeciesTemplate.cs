    /*
     * Describes a species template: identifier, name, category, primary type, base experience,
     * habitat, catch rate, generation, footnote, growth rate and a list of forms. Each form is a
     * nested SpeciesForm entry with its own id, name, sprite, icon and default flag. The
     * properties only store values. All setters are internal, so the data is filled in by code in
     * the same assembly and then read elsewhere.
     */
    using System;
    using System.Collections.Generic;

    using Dalnolio.Pokemon.ServerClientShared.Definations;

    public class SpeciesTemplate : ITemplate
    {
        private String _id;
        private String _name;
        private String _category;
        private PrimaryTypeInfo _primaryType;
        /// <summary>
        /// Unsigned, so negative base experience cannot be represented. The signed CatchRate and
        /// Generation fields below can hold negative values.
        /// </summary>
        private UInt32 _baseExp;
        private String _habitat;
        private Int32 _catchRate;
        private Int32 _generation;
        private String _footnote;
        private GrowthRateInfo _growthRate;
        /// <summary>
        /// Stays null until assigned, because no constructor creates the list.
        /// </summary>
        private List<SpeciesForm> _forms;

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

        public String Category
        {
            get { return _category; }
            internal set { _category = value; }
        }

        public PrimaryTypeInfo PrimaryType
        {
            get { return _primaryType; }
            internal set { _primaryType = value; }
        }

        public UInt32 BaseExp
        {
            get { return _baseExp; }
            internal set { _baseExp = value; }
        }

        public String Habitat
        {
            get { return _habitat; }
            internal set { _habitat = value; }
        }

        public Int32 CatchRate
        {
            get { return _catchRate; }
            internal set { _catchRate = value; }
        }

        public Int32 Generation
        {
            get { return _generation; }
            internal set { _generation = value; }
        }

        public String Footnote
        {
            get { return _footnote; }
            internal set { _footnote = value; }
        }

        public GrowthRateInfo GrowthRate
        {
            get { return _growthRate; }
            internal set { _growthRate = value; }
        }

        /// <summary>
        /// The getter hands out the stored list itself. Callers outside the assembly therefore
        /// cannot replace the list, but they can still add, remove or reorder forms in it.
        /// </summary>
        public List<SpeciesForm> Forms
        {
            get { return _forms; }
            internal set { _forms = value; }
        }

        /// <summary>
        /// One entry in Forms. Nothing here makes sure that exactly one entry in a list has
        /// IsDefault set: none, one or several may be true.
        /// </summary>
        public class SpeciesForm
        {
            private string _formId;
            private string _formName;
            private string _sprite;
            private string _icon;
            /// <summary>
            /// Starts as false until assigned, so a form that is never set up explicitly is not the
            /// default.
            /// </summary>
            private bool _isDefault;

            public string FormId
            {
                get { return _formId; }
                internal set { _formId = value; }
            }

            public string FormName
            {
                get { return _formName; }
                internal set { _formName = value; }
            }

            public string Sprite
            {
                get { return _sprite; }
                internal set { _sprite = value; }
            }

            public string Icon
            {
                get { return _icon; }
                internal set { _icon = value; }
            }

            public bool IsDefault
            {
                get { return _isDefault; }
                internal set { _isDefault = value; }
            }
        }
    }
