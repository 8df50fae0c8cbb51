using System;

namespace Dalnolio.Utilities
{
	/// <summary>
	/// This class can be used to store lots of flags, all packed in an array of values of 64 bits.
	/// </summary>
	[Serializable]
	public sealed class BigFlags
	{
		#region Private Members

		private long[] _data;

		#endregion //Private Members

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="size">Minimum size of array of flags we could store</param>
		public BigFlags(Int32 size)
		{				
			_data = new long[(Int32)Math.Ceiling(size / 64.0)];
		}
						
		#region Public Methods					
		
		/// <summary>
		/// Return an instance of bigflag initialized with datas contained in the input array of integers
		/// </summary>
		/// <remarks>BigFlags are initialized with sets of 64 bits flags, but we can set only 32 bits flags.
		/// Therfore, array of integers must have a pair number of elements.
		/// Each pair of integers is considered to be a single long value in an array of 64 bits flags</remarks>
		public static BigFlags FromIntPairs(Int32[] values)
		{
			BigFlags flags = new BigFlags(values.Length * 32);
            for (Int32 index = 0;index<flags._data.Length;index++)
            {
                flags._data[index] = ((Int64) values[index * 2 + 1] << 32) | (UInt32) values[index * 2];
            }
			return flags;
		}		

		/// <summary>
		/// Return array of integers based on the datas contained in the BigFlags structure.
		/// We generate 2 integers for each long of 64 bits present in the array of long
		/// </summary>
		public Int32[] ToIntArray()
		{			
			Int32[] result = new Int32[_data.Length * 2];						

			Int32 position = 0;
			foreach (Int64 value in _data)
			{
				Int32 low = (Int32)(value & 0xffffffffL);
				Int32 high = (Int32)((value & unchecked((Int64)0xffffffff00000000L)) >> 32);
				result[position] = low;
				result[position+1] = high;
				position+=2;
			}	
			return result;	
		}

		/// <summary>
		/// Set one flag to true or false
		/// </summary>
		/// <param name="index">Flag index</param>
		/// <param name="value">Status of the Flag</param>
		public void Set(Int32 index, Boolean value = true )
		{		
			//resize _data if necessery
			EnsureSize(index);

																		
			//compute the index in the _data array
			var arrayIndex = index /64; 						

			//set false or true the correct flag in _data
			if (value)
				_data[arrayIndex] |= (1L << (index-arrayIndex*64));
			else
				_data[arrayIndex] &= ~(1L << (index-arrayIndex*64));
		}
		
		/// <summary>
		/// Return the Flag status for the wanted index
		/// </summary>
		public Boolean Get(Int32 index)
		{												
			//compute index of array				
			var arrayIndex = index/64; 					

			//resize _data if necessery
			if (_data.Length < arrayIndex + 1)
				EnsureSize(index);

			//compute the value at index and return the correct bit 
			return ((_data[arrayIndex] & (1L << (index-arrayIndex*64)))!=0);
		}			

		#endregion

		#region Private Methods

		/// <summary>
		/// Check if internal array is big enough to store the wanted index. If not, it resize the array and copy previous values
		/// </summary>
		private void EnsureSize(Int32 index)
		{
			if (_data.Length * 64 - 1 < index)
			{
				Int64[] previous = _data;
				Int32 newLength = index%64==0 ? index/64 + 1 : (Int32) Math.Ceiling(index / 64.0);
				_data = new Int64[newLength];
				for (Int32 i = 0;i<previous.Length;i++)
				{
					_data[i] = previous[i];
				}
			}
		}
		#endregion
	}	
}
