    /*
     * Holds a move template's identifier, label and effect information. The setters are internal,
     * so only code in the same assembly can populate these values, while any caller can read them.
     */
    using System;

    using Dalnolio.Pokemon.ServerClientShared.Definations;

    public class MoveTemplate : ITemplate
    {
        private String _id;
        private String _label;
        private EffectInfo _effect;

        public String Id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        public String Label
        {
            get { return _label; }
            internal set { _label = value; }
        }

        public EffectInfo Effect
        {
            get { return _effect; }
            internal set { _effect = value; }
        }
    }
