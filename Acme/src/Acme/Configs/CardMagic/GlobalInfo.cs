/*
 * Global key/value setting whose value arrives as a string and is turned into a typed object by
 * StringExtend.ParseToT, using the ValTypeName column.
 */
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using System;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class GlobalInfo : InfoBase
    {
        public GlobalInfo()
            : base()
        {

        }

        public GlobalInfo(
            JObject rawData
            )
            : base()
        {
            this.Deserialize(rawData);
        }

        public Int32 Id
        {
            get;
            set;
        }

        public String Key
        {
            get;
            set;
        }

        public System.Object Val
        {
            get;
            set;
        }

        public String Desc
        {
            get;
            set;
        }

        public String ValTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// This is an unboxing or reference cast, so T must match the runtime type ParseToT
        /// produced; for example, a boxed Int32 read as long throws InvalidCastException.
        /// </summary>
        public T GetVal<T>()
        {
            return (T)this.Val;
        }

        public override int GetId()
        {
            return this.Id;
            
        }

        public override void Deserialize(JObject rawData)
        {
            Id = (Int32)rawData["Id"];
            Key = (String)rawData["Key"];

            Desc = (String)rawData["Desc"];
            ValTypeName = (String)rawData["ValTypeName"];
            var tmpVal = (String)rawData["Val"];
            // The type name is lowercased and trimmed before lookup, so "Int " and "int" select
            // the same parse; a missing ValTypeName throws here.
            Val = StringExtend.ParseToT(tmpVal, ValTypeName.ToLower().Trim());
        }
    }
}
