using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Gives access to named resources packed in a byte array.
/// </summary>
public class ResourceArchive {
	private ResourceIndex _index;
	private Byte[] _data;

	public ResourceArchive() {}

	#region Public methods

	public static ResourceArchive FromBytes(Byte[] data) {
		ResourceArchive archive = new ResourceArchive();
		var index = ResourceIndex.Parse(data);
		archive._data = data;
		archive._index = index;
		return archive;
	}

	/// <summary>
	/// Check whether a resource exists by name
	/// </summary>
	public Boolean Contains(String name) {
		return this._index.GetOffset(name) > 0;
	}

	/// <summary>
	/// Retrieve a resource by name
	/// </summary>
	public Byte[] GetResource(String name) {
		Byte[] result = null;
		if (this.Contains(name)) {
			Int32 length = _index.GetLength(name);
			Int32 offset = _index.GetOffset(name);
			result = new Byte[length];
			Buffer.BlockCopy(this._data, offset, result, 0, length);
		}
		return result;
	}

	#endregion

	/// <summary>
	/// this class reads the index of the packed resources.
	/// </summary>
	private class ResourceIndex {
		private Int32 _dataOffset;
		private readonly Dictionary<String, KeyValuePair<Int32, Int32>> _entries = new Dictionary<String, KeyValuePair<Int32, Int32>>();

		#region Constructor & Initializer

		public ResourceIndex() {}

		#endregion

		#region Public properties

		public Int32 DataOffset {
			get { return _dataOffset; }
			private set { _dataOffset = value; }
		}

		#endregion

		#region Public methods

		public static ResourceIndex Parse(Byte[] data) {
			using (MemoryStream stream = new MemoryStream(data)) {
				ResourceIndex index = new ResourceIndex();
				using (BinaryReader reader = new BinaryReader(stream)) {
					Int32 signature = reader.ReadInt32();
					if (signature != 33489663)
						throw new System.Exception("Le byte array n'a pas pu être reconnu.");
					Int32 count = reader.ReadInt32();
					for (Int32 i = 0;i < count;i++) {
						String name = reader.ReadString();
						Int32 offset = reader.ReadInt32();
						Int32 length = reader.ReadInt32();
						index._entries.Add(name, new KeyValuePair<Int32, Int32>(offset, length));
					}
					index.DataOffset = (Int32) reader.BaseStream.Position;
					reader.Close();
				}
				stream.Close();
				return index;
			}
		}

		/// <summary>
		/// Supply the position of a manifest resource's start point
		/// </summary>
		public Int32 GetOffset(String name) {
			if (this._entries.ContainsKey(name)) {
				KeyValuePair<Int32, Int32> entry = this._entries[name];
				return entry.Key + this.DataOffset;
			}
			return -1;
		}

		/// <summary>
		/// Supply the length of a manifest resource
		/// </summary>
		public Int32 GetLength(String name) {
			if (this._entries.ContainsKey(name)) {
				KeyValuePair<Int32, Int32> entry = this._entries[name];
				return entry.Value;
			}
			return 0;
		}
		#endregion
	}
}
