/*
 * Declares protobuf-net contracts for list, get and save operations on KeyVal elements. Every type
 * except the CS_RemoteStorage_GetList request carries either a string Key or KeyVal data, and each
 * KeyVal is serialized as a nested length-delimited message. The SC_ save type places ErrCode at
 * tag 1 and moves Elem to tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Acme.Protoes
{
    [System.Serializable, ProtoContract(Name=@"CS_RemoteStorage_GetList")]
    public partial class CS_RemoteStorage_GetList : IExtensible
    {
        /// <summary>
        /// Empty request that serializes to zero bytes, apart from any preserved extension fields.
        /// </summary>
        public CS_RemoteStorage_GetList() {}
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"SC_RemoteStorage_GetList")]
    public partial class SC_RemoteStorage_GetList : IExtensible
    {
        public SC_RemoteStorage_GetList() {}
        
        /// <summary>
        /// Get-only list that protobuf-net fills by appending, so the list is never replaced and
        /// reusing an instance for a second decode keeps the older elements.
        /// </summary>
        private readonly List<global::Acme.Protoes.KeyVal> _ElemList = new List<global::Acme.Protoes.KeyVal>();
        /// <summary>
        /// Repeated field at tag 1; if the list is empty, the message body is empty.
        /// </summary>
        [ProtoMember(1, Name=@"ElemList", DataFormat = DataFormat.Default)]
        public List<global::Acme.Protoes.KeyVal> ElemList
        {
          get { return _ElemList; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"CS_RemoteStorage_GetElem")]
    public partial class CS_RemoteStorage_GetElem : IExtensible
    {
        public CS_RemoteStorage_GetElem() {}
        
        private string _Key;
        /// <summary>
        /// Required string written as a length-prefixed UTF-8 field under tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Key", DataFormat = DataFormat.Default)]
        public string Key
        {
          get { return _Key; }
          set { _Key = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"SC_RemoteStorage_GetElem")]
    public partial class SC_RemoteStorage_GetElem : IExtensible
    {
        public SC_RemoteStorage_GetElem() {}
        
        private global::Acme.Protoes.KeyVal _Elem;
        /// <summary>
        /// The nested KeyVal is written as a length-delimited submessage under tag 1, using the
        /// contract that its own type declares.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Elem", DataFormat = DataFormat.Default)]
        public global::Acme.Protoes.KeyVal Elem
        {
          get { return _Elem; }
          set { _Elem = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"CS_RemoteStorage_SaveElem")]
    public partial class CS_RemoteStorage_SaveElem : IExtensible
    {
        public CS_RemoteStorage_SaveElem() {}
        
        private global::Acme.Protoes.KeyVal _Elem;
        /// <summary>
        /// Uses the same shape and tag as SC_RemoteStorage_GetElem.Elem, so the two messages are
        /// identical on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Elem", DataFormat = DataFormat.Default)]
        public global::Acme.Protoes.KeyVal Elem
        {
          get { return _Elem; }
          set { _Elem = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"SC_RemoteStorage_SaveElem")]
    public partial class SC_RemoteStorage_SaveElem : IExtensible
    {
        public SC_RemoteStorage_SaveElem() {}
        
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
          get { return _ErrCode; }
          set { _ErrCode = value; }
        }
        private global::Acme.Protoes.KeyVal _Elem;
        /// <summary>
        /// Elem takes tag 2 here because ErrCode holds tag 1, unlike in CS_RemoteStorage_SaveElem,
        /// where Elem is at tag 1.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Elem", DataFormat = DataFormat.Default)]
        public global::Acme.Protoes.KeyVal Elem
        {
          get { return _Elem; }
          set { _Elem = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
