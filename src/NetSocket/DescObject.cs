using System.Net.Sockets;

namespace NetSocket
{
	public class DescObject
	{
		public string name;
		public int type;
		public int vtp;
		public DescObject[] child;

		/// <summary>
		/// Stored as a byte, so any value is limited to 0 through 255.
		/// </summary>
		public byte bits;
		public byte vbits;

		public object val;
	}
}
