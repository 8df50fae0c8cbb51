    /*
     * Describes an item template by identifier, category, rarity and description. Each property is
     * publicly readable but has an internal setter, so only code in the same assembly can fill in
     * or change these values; other callers only read them.
     */
    using Dalnolio.Pokemon.ServerClientShared.Definations;

    public class ItemTemplate : ITemplate
    {
        private string _Id;
        private CategoryInfo _category;
        private RarityInfo _rarity;
        private string _description;

        public string Id
        {
            get { return _Id; }
            internal set { _Id = value; }
        }

        public CategoryInfo Category
        {
            get { return _category; }
            internal set { _category = value; }
        }

        public RarityInfo Rarity
        {
            get { return _rarity; }
            internal set { _rarity = value; }
        }

        public string Description
        {
            get { return _description; }
            internal set { _description = value; }
        }
    }
