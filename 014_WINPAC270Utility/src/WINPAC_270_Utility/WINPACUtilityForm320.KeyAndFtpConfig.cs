/*
 * Holds static settings for the utility form and two nested data holders. Key keeps a name array
 * whose size is fixed by its constructor, plus a table of serial and Ethernet port prefixes.
 * FTPConfig builds zero-filled username and password byte tables with one row per account, plus a
 * two-byte CRC buffer.
 */
using System.Windows.Forms;

using Microsoft.Win32;              /* for registry */

namespace WINPAC_270_Utility
{
    public partial class WINPACUtilityForm320 : Form
    {
        static uint gPageSize = 0;
        static bool bShowBattery1 = true;
        static bool bShowBattery2 = true;
        class Key
        {
            public string[] name; //0~15 全部放 AppUserName
            int len = 17;
            public string[] Port_Prefix = {"MSA", "MSB", "MSC", "MSD", "MSE", "MSF","COM"}; //17~23 Serial, 24 Ethernet
            public Key(int NameArray_len)
            {
                // The constructor replaces the default of 17, so NameArrayLen always reports the
                // length that was passed in.
                len = NameArray_len;
                name = new string[len];
            }
            public int NameArrayLen
            {
                get { return len; }
            }
        }


        public struct FTPConfig
        {
            public byte[,] username;
            public byte[,] password;
            public byte[] crc16;
            uint _user_pwd_len;
            uint _account_no;
            public FTPConfig(uint account_no, uint user_pwd_len)
            {
                // Because the parameter is a uint, only 0 triggers this, which ensures each row
                // has at least one byte.
                if (user_pwd_len <= 0)
                    user_pwd_len = 1;
                // For example, FTPConfig(4, 16) gives 4 rows of 16 bytes each, with row i holding
                // account i; an account_no of 0 gives empty tables.
                username = new byte[account_no, user_pwd_len];
                password = new byte[account_no, user_pwd_len];
                crc16 = new byte[2];
                for (int i = 0; i < account_no; i++)
                {
                    for (int j = 0; j < user_pwd_len; j++)
                    {
                        username[i, j] = 0x00;
                        password[i, j] = 0x00;
                    }
                }
                // This stores the adjusted length, so User_PWD_Len returns 1 when 0 was passed.
                _user_pwd_len = user_pwd_len;
                _account_no = account_no;
            }
            public uint User_PWD_Len
            {
                get { return (_user_pwd_len); }
            }
            public uint Account_No
            {
                get { return (_account_no); }
            }
        }
    }
}
