/*
 * Holds one recipe record, made of an ID, a name, a code and four per-platform Recipe objects, and
 * converts it to and from a binary stream and a sequential string list. The static Create builds
 * an empty record and fills it from bytes through the base class's Serializer. Both forms share
 * one field order: name, code, ID, then platforms 1 to 4, each handled by its own Recipe. Reading
 * must consume fields in exactly the order writing produces them.
 */
namespace Rendatro.Devices.Database
{
    using System.ComponentModel;
    using System.IO;

    using Communication.Localization;

    using Rendatro.Devices.Database.Recipe;
    using Rendatro.Streaming;

    public class RecipeRecord : SequentialSerializer
    {
        /// <summary>
        /// Deserialize runs after the constructor, so the four Recipe objects already exist for the
        /// incoming data to fill.
        /// </summary>
        public static RecipeRecord Create(byte[] input)
        {
            var record = new RecipeRecord();
            record.Serializer.Deserialize(input);
            return record;
        }
        uint _ID;
        string _Name = "";
        string _Code;
        Recipe.Recipe _Platform1Recipe;
        Recipe.Recipe _Platform2Recipe;
        Recipe.Recipe _Platform3Recipe;
        Recipe.Recipe _Platform4Recipe;
        /// <summary>
        /// Each platform Recipe is created here with its number 1 to 4. DoDeserialize and
        /// DoSetValues read into these existing instances, so a null platform would throw there.
        /// </summary>
        public RecipeRecord()
        {
            Platform1Recipe = new Recipe.Recipe(1);
            Platform2Recipe = new Recipe.Recipe(2);
            Platform3Recipe = new Recipe.Recipe(3);
            Platform4Recipe = new Recipe.Recipe(4);
        }
        [Sequential(0)]
        [DisplayNameEx("ID")]
        [ReadOnly(true)]
        public uint ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        [Sequential(1)]
        [DisplayNameEx("Name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [DisplayNameEx("Code")]
        [Sequential(2)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        [Sequential(3)]
        [DisplayNameEx("Platform1Recipe")]
        public Recipe.Recipe Platform1Recipe
        {
            get { return _Platform1Recipe; }
            private set { _Platform1Recipe = value; }
        }
        [DisplayNameEx("Platform2Recipe")]
        [Sequential(4)]
        public Recipe.Recipe Platform2Recipe
        {
            get { return _Platform2Recipe; }
            private set { _Platform2Recipe = value; }
        }
        [DisplayNameEx("Platform3Recipe")]
        [Sequential(5)]
        public Recipe.Recipe Platform3Recipe
        {
            get { return _Platform3Recipe; }
            private set { _Platform3Recipe = value; }
        }
        [DisplayNameEx("Platform4Recipe")]
        [Sequential(6)]
        public Recipe.Recipe Platform4Recipe
        {
            get { return _Platform4Recipe; }
            private set { _Platform4Recipe = value; }
        }
        /// <summary>
        /// Maps platform numbers 1 to 4 to the matching recipe. Any other id, such as 0 or 5,
        /// returns null rather than throwing.
        /// </summary>
        public Recipe.Recipe this[int id]
        {
            get
            {
                switch (id)
                {
                    case 1: return Platform1Recipe;
                    case 2: return Platform2Recipe;
                    case 3: return Platform3Recipe;
                    case 4: return Platform4Recipe;
                }
                return null;
            }
        }
        /// <summary>
        /// Must stay field-for-field in step with DoDeserialize, since the binary form carries no
        /// field markers.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(SerializedString(Name));
            writer.Write(SerializedString(Code));
            writer.Write(ID);
            Platform1Recipe.Serialize(writer);
            Platform2Recipe.Serialize(writer);
            Platform3Recipe.Serialize(writer);
            Platform4Recipe.Serialize(writer);
        }
        /// <summary>
        /// Returns true whenever it completes. A stream that ends early makes BinaryReader throw
        /// EndOfStreamException instead.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            Name = reader.ReadString();
            Code = reader.ReadString();
            ID = reader.ReadUInt32();
            Platform1Recipe.Deserialize(reader);
            Platform2Recipe.Deserialize(reader);
            Platform3Recipe.Deserialize(reader);
            Platform4Recipe.Deserialize(reader);
            return true;
        }
        /// <summary>
        /// The text counterpart of DoSerialize, in the same order. The ID is written as decimal
        /// text, so 42 becomes "42".
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(SerializedString(Name));
            writer.Add(SerializedString(Code));
            writer.Add(ID.ToString());
            Platform1Recipe.GetValues(writer);
            Platform2Recipe.GetValues(writer);
            Platform3Recipe.GetValues(writer);
            Platform4Recipe.GetValues(writer);
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            Name = reader.GetNext();
            Code = reader.GetNext();
            // uint.Parse turns "42" back into 42. Non-numeric text throws FormatException, and
            // text such as "-1" throws OverflowException.
            ID = uint.Parse(reader.GetNext());
            Platform1Recipe.SetValues(reader);
            Platform2Recipe.SetValues(reader);
            Platform3Recipe.SetValues(reader);
            Platform4Recipe.SetValues(reader);
        }
    }
}
