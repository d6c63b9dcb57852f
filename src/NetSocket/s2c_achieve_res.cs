/*
 * Decodes achievement messages whose layout depends on a 4-bit tp read first. tp 1 carries two
 * counted lists: finished achievements, and in-progress ones that each hold their own counted list
 * of targets. tp 2 carries one id and a time, tp 3 one id and a single target, and tp 4 only an
 * id. Any other tp reads nothing further, so only tp changes. writebyte adds no fields.
 */
using System.Collections.Generic;
using Cross;

namespace NetSocket
{
    namespace Request
    {
        /**成就返回*/
        [MessagePortal(50106)]
        public class s2c_achieve_res : Protocol_base
        {
            public const ushort t_msg_type = 50106;

            /**消息类型*/
            public uint tp;
            /**成就返回*/
            public List<msg_ach> ach;
            /**当前成就*/
            public List<msg_curr> curr;
            /**id*/
            public uint id;
            /**time*/
            public uint tm;
            /**任务对象*/
            public msg_tar tar;

            public s2c_achieve_res()
            {
                msg_type_ = 50106;
            }
            public override byte[] writebyte()
            {
                base.writebyte();
                return ms.OutByte();
            }
            public override Iclient_requst readbyte(Cross.BitsArray buff)
            {
                base.readbyte(buff);
                uint length;
                uint i;
                uint length1;
                uint j;
                // With fewer than 4 bits left, every field keeps its default and the method
                // returns at once.
                if (buff.read_bits_available() >= 4) {
                    tp = buff.read_uint(4);
                    if(tp == 1)
                    {
                        if(buff.read_bits_available() >= 8)
                        {
                            // An 8-bit count allows up to 255 achievements, and each entry takes
                            // 10 + 32 + 1 = 43 bits.
                            length = buff.read_uint(8);
                            ach = new List<msg_ach>();
                            for(i = 0; i < length; ++i)
                            {
                                msg_ach _vms_ach;
                                _vms_ach = new msg_ach();
                                _vms_ach.id = buff.read_uint(10);
                                _vms_ach.tm = buff.read_uint(32);
                                _vms_ach.awd = buff.read_bool();
                                ach.Add(_vms_ach);
                            }
                        }
                        // curr is read only if at least 8 bits remain after the ach list;
                        // otherwise it stays null. ach likewise stays null when its own check
                        // fails.
                        if(buff.read_bits_available() >= 8)
                        {
                            length = buff.read_uint(8);
                            curr = new List<msg_curr>();
                            for(i = 0; i < length; ++i)
                            {
                                msg_curr _vms_curr;
                                _vms_curr = new msg_curr();
                                _vms_curr.id = buff.read_uint(10);
                                if(buff.read_bits_available() >= 5)
                                {
                                    // Each in-progress entry holds at most 31 targets, from a
                                    // 5-bit count. Without 5 bits left its tar list stays null,
                                    // but the entry is still added to curr.
                                    length1 = buff.read_uint(5);
                                    _vms_curr.tar = new List<msg_tar>();
                                    for(j = 0; j < length1; ++j)
                                    {
                                        msg_tar _vms_tar;
                                        _vms_tar = new msg_tar();
                                        _vms_tar.tid = buff.read_uint(16);
                                        _vms_tar.fin = buff.read_uint(1);
                                        // The target's cnt is optional and stays 0 when its
                                        // presence bit is absent or no more than one bit remains.
                                        if((buff.read_bits_available() > 1) && buff.read_bool())
                                        {
                                            _vms_tar.cnt = buff.read_uint(10);
                                        }
                                        _vms_curr.tar.Add(_vms_tar);
                                    }
                                }
                                curr.Add(_vms_curr);
                            }
                        }
                    }
                    else if(tp == 2)
                    {
                        // Unlike tp 1, the tp 2 to 4 branches read their fixed fields without
                        // checking how many bits remain.
                        id = buff.read_uint(10);
                        tm = buff.read_uint(32);
                    }
                    else if(tp == 3)
                    {
                        id = buff.read_uint(10);
                        // This tar is the single-target field, separate from the tar lists inside
                        // curr entries.
                        tar = new msg_tar();
                        tar.tid = buff.read_uint(16);
                        tar.fin = buff.read_uint(1);
                        if((buff.read_bits_available() > 1) && buff.read_bool())
                        {
                            tar.cnt = buff.read_uint(10);
                        }
                    }
                    else if(tp == 4)
                    {
                        id = buff.read_uint(10);
                    }
                }
                return this;
            }
        }

    }
}
