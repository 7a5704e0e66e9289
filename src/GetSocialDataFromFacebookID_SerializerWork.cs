/*
 * Encodes GetSocialDataFromFacebookID as the string list f, written as an Int32 count followed by
 * that many length-prefixed strings, and decodes it into a new list.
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
	internal class GetSocialDataFromFacebookID_SerializerWork : BaseSerializerWorker<GetSocialDataFromFacebookID> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetSocialDataFromFacebookID inData)
		{
			// Example: f = ["ab"] writes 01 00 00 00, then 02 'a' 'b'.
			inBWriter.Write(inData.f.Count); 
			foreach (System.String listIter in inData.f)
			{
				inBWriter.Write(listIter);
			}
		}
		
		public override GetSocialDataFromFacebookID ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetSocialDataFromFacebookID od = new GetSocialDataFromFacebookID();
			int data_f_len = inReader.ReadInt32();
			// A count of zero yields an empty list rather than null.
			od.f = new List<System.String>();
			for (int i=0; i < data_f_len; i++)
			{
				od.f.Add(inReader.ReadString());
			}
			
			return od;
		}
	}
}
