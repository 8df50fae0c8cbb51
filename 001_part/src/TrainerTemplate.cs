    /*
     * Holds a trainer template: identifier, name, title, bio, birth date, rank, team information
     * and score. The class stores values without any logic of its own. All setters are internal,
     * so only code in the same assembly can populate an instance, while other code reads it.
     */
    using System;

    using Dalnolio.Pokemon.ServerClientShared.Definations;

    public class TrainerTemplate : ITemplate
    {
        private String _id;
        private String _name;
        private String _title;
        private String _bio;
        /// <summary>
        /// DateTime is a value type, so until it is assigned this holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _birthDate;
        private Int32 _rank;
        private TeamInfo _team;
        /// <summary>
        /// Starts at zero, like Rank, until code in the assembly assigns a value.
        /// </summary>
        private Int32 _score;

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

        public String Title
        {
            get { return _title; }
            internal set { _title = value; }
        }

        public String Bio
        {
            get { return _bio; }
            internal set { _bio = value; }
        }

        public DateTime BirthDate
        {
            get { return _birthDate; }
            internal set { _birthDate = value; }
        }

        public Int32 Rank
        {
            get { return _rank; }
            internal set { _rank = value; }
        }

        public TeamInfo Team
        {
            get { return _team; }
            internal set { _team = value; }
        }

        public Int32 Score
        {
            get { return _score; }
            internal set { _score = value; }
        }
    }
