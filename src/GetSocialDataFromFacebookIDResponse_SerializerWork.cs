/*
 * Serializes GetSocialDataFromFacebookIDResponse, whose r is a list of int-to-string dictionaries.
 * The writer puts out the list count, then for each dictionary its entry count followed by key and
 * value pairs. The reader nests two loops in the same shape to rebuild each dictionary and append
 * it to a new list.
 */
using System;
using System.IO;
using System.Runtime;
using System.Security.Cryptography;
using Spring.DataBinding;
using System.Collections.Generic;
using Spring.DataBinding.Data;
using Spring.DataBinding.Workers;

namespace Spring.DataBinding.Workers
{
	internal class GetSocialDataFromFacebookIDResponse_SerializerWork : BaseSerializerWorker<GetSocialDataFromFacebookIDResponse> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetSocialDataFromFacebookIDResponse inData)
		{
			inBWriter.Write(inData.r.Count); 
			foreach (System.Collections.Generic.Dictionary<System.Int32,System.String> listIter in inData.r)
			{
				// Example: r = [{1:"a"}] writes 01 00 00 00 for the list, 01 00 00 00 for the
				// entries, 01 00 00 00 for the key, then 01 'a'.
				inBWriter.Write(listIter.Count); 
				// Pairs go out in the dictionary's enumeration order, so equal dictionaries may
				// give different bytes, though reading rebuilds the same mapping.
				foreach (KeyValuePair<System.Int32, System.String> iter in listIter) 
				{ 
					inBWriter.Write(iter.Key);
					inBWriter.Write(iter.Value);
				}
			}
		}
		
		public override GetSocialDataFromFacebookIDResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetSocialDataFromFacebookIDResponse od = new GetSocialDataFromFacebookIDResponse();
			int data_r_len = inReader.ReadInt32();
			od.r = new List<System.Collections.Generic.Dictionary<System.Int32,System.String>>();
			for (int i=0; i < data_r_len; i++)
			{
				int data_r_iter_len = inReader.ReadInt32();
				Dictionary<int, string> od_iter = new Dictionary<int, string>();
				for (int i_iter=0; i_iter < data_r_iter_len; i_iter++)
				{
					int od_iterkey = inReader.ReadInt32();
					string od_itervalue = inReader.ReadString();
					// Add throws ArgumentException if a key repeats within one dictionary in the
					// stream.
					od_iter.Add( od_iterkey, od_itervalue );
				}
				// An entry count of zero still appends an empty dictionary.
				od.r.Add( od_iter );
			}
			
			return od;
		}
	}
}
