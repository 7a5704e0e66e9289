using System;
using System.Collections.Generic;
using System.IO;
using Spring.DataBinding;
using Spring.DataBinding.Data;

// Puts the id:score pairs of the arguments in a GetLeaderboardResponse, writes it, reads it back
// and prints what was read.
GetLeaderboardResponse board = new GetLeaderboardResponse();
board.e = new List<BaseBoardEntry>();
foreach (string arg in args)
{
	int colon = arg.LastIndexOf(':');
	board.e.Add(new BaseBoardEntry { i = arg.Substring(0, colon), s = int.Parse(arg.Substring(colon + 1)) });
}

MemoryStream stream = new MemoryStream();
BinaryWriter inBWriter = new BinaryWriter(stream);
Utils.SerializeWithWorker(ref inBWriter, board);
Console.WriteLine("wrote " + stream.Length + " bytes");

stream.Position = 0;
BinaryReader inReader = new BinaryReader(stream);
foreach (BaseBoardEntry entry in Utils.DeserializeWithWorker<GetLeaderboardResponse>(ref inReader).e)
{
	Console.WriteLine(entry.i + ":" + entry.s);
}
