    /*
     * Pairs a text identifier with its string content. Both can be read anywhere but assigned only
     * from code in the same assembly.
     */
    using Dalnolio.Pokemon.ServerClientShared.Definations;

    public class TextTemplate : ITemplate
    {
        private string _Id;
        private string _text;

        public string Id
        {
            get { return _Id; }
            internal set { _Id = value; }
        }

        public string Text
        {
            get { return _text; }
            internal set { _text = value; }
        }
    }
