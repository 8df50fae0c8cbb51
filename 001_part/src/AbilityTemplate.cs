    /*
     * Holds an ability template's identifier and description. Both can be read by any code but set
     * only from code in the same assembly.
     */
    using System;

    using Dalnolio.Pokemon.ServerClientShared.Definations;

    public class AbilityTemplate : ITemplate
    {
        private String _id;
        private String _description;

        public String Id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        public String Description
        {
            get { return _description; }
            internal set { _description = value; }
        }
    }
