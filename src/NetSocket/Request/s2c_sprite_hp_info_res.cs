namespace NetSocket.Request
{
    /// <summary>
    /// Decodes one unit's health. res is read with no remaining-bits check. Only a result of 1 is
    /// followed by info.
    /// </summary>
    [MessagePortal((ushort)ProtMessageDefine.s2c_sprite_hp_info_res)]
    public class s2c_sprite_hp_info_res : Protocol_base 
    {
        public class infoC
        {
        	public uint iid;
			public uint hp;
			public uint max_hp;
			public uint dp;
			public uint max_dp;
        }

        

    	public const  ushort t_msg_type =  (ushort)ProtMessageDefine.s2c_sprite_hp_info_res;
    	public int res = -9999999;
		public infoC info;

        public s2c_sprite_hp_info_res()
        {
            msg_type_ = (uint)ProtMessageDefine.s2c_sprite_hp_info_res;
		}

		public override byte[] writebyte()
		{
			base.writebyte();

			
        	return ms.OutByte();
		}
      	public override Iclient_requst readbyte(BitsArray  buff) 
		{
			
			base.readbyte(buff);
			this.res = buff.read_int(4);
			if (this.res == 1) {
				this.info = new infoC();
				this.info.iid = buff.read_uint(12);
				this.info.hp = buff.read_uint(32);
				this.info.max_hp = buff.read_uint(32);
				// Uses >= 1, so a presence bit in the very last bit is still read, unlike the > 1
				// checks in the other decoders.
				if (buff.read_bits_available() >= 1 && buff.read_bool()) {
                    this.info.dp = buff.read_uint(32);
				}
				if (buff.read_bits_available() >= 1 && buff.read_bool()) {
                    this.info.max_dp = buff.read_uint(32);
				}
			}
            return this;
		}

    }

}
