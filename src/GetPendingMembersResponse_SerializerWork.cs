/*
 * Writes GetPendingMembersResponse as the bool success, then member_names and member_roles. Each
 * list is an Int32 count followed by length-prefixed strings. Reading rebuilds both lists from
 * scratch in the same order.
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
	public class GetPendingMembersResponse_SerializerWork : BaseSerializerWorker<GetPendingMembersResponse> {
		
		public override void WriteInMemory_WithMemory(ref BinaryWriter inBWriter, GetPendingMembersResponse data)
		{
			inBWriter.Write(data.success);
			
			// Example: member_names = ["x"] writes 01 00 00 00, then 01 'x'.
			inBWriter.Write(data.member_names.Count); 
			foreach (System.String listIter in data.member_names)
			{
				inBWriter.Write(listIter);
			}
			
			// member_roles carries its own count, so nothing here makes it as long as
			// member_names.
			inBWriter.Write(data.member_roles.Count); 
			foreach (System.String listIter in data.member_roles)
			{
				inBWriter.Write(listIter);
			}
		}
		
		public override GetPendingMembersResponse ReadInMemory_WithMemory(ref BinaryReader inReader)
		{
			GetPendingMembersResponse od = new GetPendingMembersResponse();
			// ReadBoolean takes one byte, and any nonzero value becomes true.
			od.success = inReader.ReadBoolean();
			int data_member_names_len = inReader.ReadInt32();
			od.member_names = new List<System.String>();
			for (int i=0; i < data_member_names_len; i++)
			{
				od.member_names.Add(inReader.ReadString());
			}
			// This count is found only after every member name has been read.
			int data_member_roles_len = inReader.ReadInt32();
			od.member_roles = new List<System.String>();
			for (int i=0; i < data_member_roles_len; i++)
			{
				od.member_roles.Add(inReader.ReadString());
			}
			
			return od;
		}
	}
}
