/*
 * Decodes server message 50103: a 16-bit res read without a space check, then three optional
 * parts, each behind a presence bit.
 */
using System;

using Cross;

namespace NetSocket.Request
{
    [MessagePortal(50103)]
    public class s2c_itm_merge_res :Protocol_base
    {
        public const UInt16 t_msg_type = 50103;
				public int res;
				/// <summary>
				/// Records whether succ was sent, because succ alone is false both when absent and
				/// when sent as false.
				/// </summary>
				public bool succ_flag = false;
				public bool succ;


				/// <summary>
				/// Stays -9999999 unless present; a received value is 0–255.
				/// </summary>
				public int record = -9999999;
				public msg_merge_rate ratept;


        public s2c_itm_merge_res():base() 
        {
			msg_type_ = (UInt16)t_msg_type;
        }

        public override Byte[] writebyte()
        {
			base.writebyte();

            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
			base.readbyte(buff);

			UInt32 _len = 0, _size = 0;
				res = buff.read_int (16);
			if (buff.read_bits_available () > 1 && buff.read_bool ()) {
				succ = buff.read_bool ();
				succ_flag = true;
			}
			if (buff.read_bits_available () > 1 && buff.read_bool ()) {
				record = (int)buff.read_uint (8);
			}
			if (buff.read_bits_available () > 1 && buff.read_bool ()) {
				// Both 10-bit rates inside ratept are optional on their own.
				ratept = new msg_merge_rate ();
				ratept.id = buff.read_uint (16);
				if (buff.read_bits_available () > 1 && buff.read_bool ()) {
					ratept.succ_subrate = buff.read_uint (10);
				}
				if (buff.read_bits_available () > 1 && buff.read_bool ()) {
					ratept.fail_addrate = buff.read_uint (10);
				}
			}

            return this;
        }

      }
      }
