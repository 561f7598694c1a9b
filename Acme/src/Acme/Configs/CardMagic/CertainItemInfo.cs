/*
 * Holds the config class for box items, plus two fixed tables of item template ids. BoxItemInfo
 * extends ItemInfo's parsing by reading DropId from ExtraData once the base parse has run.
 * CertainItemTid returns fixed int literals. CertainItemEid returns the same values widened to
 * long, so each Eid property always equals the Tid property of the same name.
 */
using Newtonsoft.Json.Linq;
using Acme.Server.Common;
using Acme.Server.Common.Extend;

namespace Acme.Configs.CardMagic
{
    public class BoxItemInfo : ItemInfo
    {
        public BoxItemInfo()
            : base()
        {
            // Sets the inherited mClassName field to the entity class name used for box items.
            this.mClassName = "BoxItemEntity";
        }

        /// <summary>
        /// Id of the drop table this box uses; stays 0 until Deserialize runs.
        /// </summary>
        public int DropId = 0;

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            // Must follow base.Deserialize, which is where ExtraData is filled for this row; how a
            // missing DropId key is handled is up to GetValue.
            this.DropId = this.ExtraData.GetValue<int>("DropId");
        }

        /// <summary>
        /// Static field parsed once, when the type is first used, from a hex string by
        /// StringExtend.ParseToInt32.
        /// </summary>
        public static int VirtualBoxId_Task = StringExtend.ParseToInt32("0x08000600");
    }


    public static class CertainItemEid
    {
        public static long Exp
        {
            get
            {
                // Forwards to CertainItemTid; the int widens implicitly to long, so the number is
                // unchanged.
                return Configs.CardMagic.CertainItemTid.Exp;
            }
        }

        public static long Currency
        {
            get
            {
                return Configs.CardMagic.CertainItemTid.Currency;
            }
        }

        public static long Coin
        {
            get
            {
                return Configs.CardMagic.CertainItemTid.Coin;
            }
        }

        public static long VipPoint
        {
            get
            {
                return Configs.CardMagic.CertainItemTid.VipPoint;
            }
        }

        public static long AccPoint
        {
            get
            {
                return Configs.CardMagic.CertainItemTid.AccPoint;
            }
        }

        public static long Checkin
        {
            get
            {
                return Configs.CardMagic.CertainItemTid.Checkin;
            }
        }

        public static long MonsterFrag
        {
            get
            {
                return Configs.CardMagic.CertainItemTid.MonsterFrag;
            }
        }

        public static long ComsumeFrag
        {
            get
            {
                return Configs.CardMagic.CertainItemTid.ComsumeFrag;
            }
        }

        public static long Cup
        {
            get {
                return CertainItemTid.Cup;
            }
        }
        public static long NickNameCard
        {
            get
            {
                return CertainItemTid.NickNameCard;
            }
        }
    }

    public static class CertainItemTid
    {
        /// <summary>
        /// Each getter returns a fixed literal on every call; no config data is read.
        /// </summary>
        public static int Exp
        {
            get
            {
                return 0x01000001;
            }
        }

        public static int Currency
        {
            get
            {
                return 0x01000003;
            }
        }

        public static int Coin
        {
            get
            {
                return 0x01000004;
            }
        }

        public static int VipPoint
        {
            get
            {
                return 0x01000005;
            }
        }

        public static int AccPoint
        {
            get
            {
                return 0x01000006;
            }
        }

        public static int Checkin
        {
            get
            {
                return 0x01000007;
            }
        }

        public static int MonsterFrag
        {
            get
            {
                return 0x01000011;
            }
        }

        public static int ComsumeFrag
        {
            get
            {
                return 0x01000012;
            }
        }

        public static int Cup
        {
            get
            {
                return 0x01000017;
            }
        }

        public static int NickNameCard
        {
            get
            {
                return 0x01000018;
            }
        }
    }
}
