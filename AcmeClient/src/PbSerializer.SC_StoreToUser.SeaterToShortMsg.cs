/*
 * Converts a set of store, time-reference, user, seater and short-message types to and from the
 * protobuf wire format using protobuf-net's ProtoWriter and ProtoReader. Each type has a Write and
 * a Read overload, and the compiler picks the overload from the static type at each call. Write
 * emits fields in ascending field-number order and then appends any extension data kept from an
 * earlier read. Read loops over field headers, creates the target lazily and merges each field
 * into it. Nested and repeated messages recurse into the matching overload between paired
 * StartSubItem and EndSubItem calls, and channel enum values outside the fixed integer mapping
 * throw.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;


namespace Acme.Client
{

    public sealed partial class PbSerializer : TypeModel 
    {


    /// <summary>
    /// Writes fields 1, 3, 4 and 5 of an order-id reply, with unknown fields appended at the end.
    /// </summary>
    private static void Write( Acme.Protoes.SC_Store_GetOrderId a, global::ProtoBuf.ProtoWriter b)
    {


      // The exact type must match, because a derived instance would lose its extra members on the
      // wire, so ThrowUnexpectedSubtype rejects it; a null a already fails at GetType with a
      // NullReferenceException.
      if( (object)((object)a).GetType() != (object)typeof(Acme.Protoes.SC_Store_GetOrderId))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Store_GetOrderId), ((object)a).GetType());
            }
          
      
      // ErrCode has no default check, so it is written even when zero: field 1 with wire type
      // Variant gives header (1 << 3) | 0 = 0x08, so ErrCode 0 encodes as the bytes 08 00.
      int num4 = a.ErrCode;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(num4, b);
           	
      
      long num5 = a.OrderId;
          // OrderId is also written unconditionally, under header (3 << 3) | 0 = 0x18; as an int64
          // varint, a negative id takes ten bytes after the header.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt64(num5, b);
           	
      
      
      string str1 = a.Extension;
      // Only null is skipped here, so an empty Extension is still sent as header 0x22 followed by
      // a zero length byte.
      if(str1 != null)
            {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.ProtoWriter.WriteString(str1, b);
            }
           	
      
      
      
      
      Acme.Protoes.Store_GoodsData obj3 = a.GoodsData;
      if(obj3 != null)
            {
          // StartSubItem reserves the length prefix for the length-delimited field 5 and
          // EndSubItem fills it in after the nested Write has run, so the two calls must bracket
          // exactly that one nested Write.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoWriter.StartSubItem(obj3, b);
          // Resolves to the Store_GoodsData overload by static type.
          Write( obj3, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token8, b);
            }
           	
      

      // Writes back any fields that a Read default branch stored on this object, so fields this
      // code has no case for survive a read-then-write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);			
        }
			
    
        /// <summary>
        /// Merges wire fields into a when the caller passes an instance; with null it builds a new
        /// instance, either on the first field or after an empty message.
        /// </summary>
        private static Acme.Protoes.SC_Store_GetOrderId Read( Acme.Protoes.SC_Store_GetOrderId a, global::ProtoBuf.ProtoReader b)
    {
         int num6;
      // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
      // ends the loop; fields may arrive in any order, and for a repeated scalar field the last
      // value wins.
      while ((num6 = b.ReadFieldHeader()) > 0)
			{
                switch (num6)
				{
                  case 1:
          			if(a == null)
            		{
                     // The instance is created and registered with NoteObject before any field
                     // content is read, so the reader knows about the object before nested reads
                     // run.
                     Acme.Protoes.SC_Store_GetOrderId a2 = new Acme.Protoes.SC_Store_GetOrderId();
                     global::ProtoBuf.ProtoReader.NoteObject(a2, b);
                     a = a2;
            		}
          
					 int num7 = b.ReadInt32();
           
          a.ErrCode = num7;
					continue;
                  case 3:
          			if(a == null)
            		{
                     Acme.Protoes.SC_Store_GetOrderId a2 = new Acme.Protoes.SC_Store_GetOrderId();
                     global::ProtoBuf.ProtoReader.NoteObject(a2, b);
                     a = a2;
            		}
          
					 long num8 = b.ReadInt64();
           
          a.OrderId = num8;
					continue;
                  case 4:
          			if(a == null)
            		{
                     Acme.Protoes.SC_Store_GetOrderId a2 = new Acme.Protoes.SC_Store_GetOrderId();
                     global::ProtoBuf.ProtoReader.NoteObject(a2, b);
                     a = a2;
            		}
          
         
					 string str2 = b.ReadString();
           
          // A null result leaves any existing Extension unchanged rather than clearing it.
          if(str2!=null)
            	{
            		a.Extension = str2;
            	}
					continue;
                  case 5:
          			if(a == null)
            		{
                     Acme.Protoes.SC_Store_GetOrderId a2 = new Acme.Protoes.SC_Store_GetOrderId();
                     global::ProtoBuf.ProtoReader.NoteObject(a2, b);
                     a = a2;
            		}
          
         
					 // The current GoodsData is passed in so the nested fields merge into that
					 // instance; when it is null, the nested Read creates one.
					 Acme.Protoes.Store_GoodsData obj4 = a.GoodsData;
					 global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoReader.StartSubItem(b);
					 Acme.Protoes.Store_GoodsData obj5 = Read(obj4, b);
					 global::ProtoBuf.ProtoReader.EndSubItem(token9, b);
					 Acme.Protoes.Store_GoodsData obj6 = obj5;
           
          if(obj6!=null)
            	{
            		// The assignment happens only for a non-null result, so an existing GoodsData
            		// is never replaced by null.
            		a.GoodsData = obj6;
            	}
					continue;
                  default:
          			if(a == null)
            		{
                     Acme.Protoes.SC_Store_GetOrderId a2 = new Acme.Protoes.SC_Store_GetOrderId();
                     global::ProtoBuf.ProtoReader.NoteObject(a2, b);
                     a = a2;
            		}
          
					// Stores the unrecognised field, including field 2, in the object's extension
					// data; break leaves only the switch, and the while loop goes on to the next
					// header.
					b.AppendExtensionData(a);
					break;
				}
			}
         // A message with no fields still returns a fresh instance, so the result is never null.
         if(a == null)
            		{
                     Acme.Protoes.SC_Store_GetOrderId a2 = new Acme.Protoes.SC_Store_GetOrderId();
                     global::ProtoBuf.ProtoReader.NoteObject(a2, b);
                     a = a2;
            		}
          
			return a;
		}
			

			
    /// <summary>
    /// Writes a refreshed goods list reply: ErrCode, then every goods entry and every refresh time
    /// as repeated fields.
    /// </summary>
    private static void Write( Acme.Protoes.SC_Store_GetRefreshedGoodsList a, global::ProtoBuf.ProtoWriter b)
    {


      if( (object)((object)a).GetType() != (object)typeof(Acme.Protoes.SC_Store_GetRefreshedGoodsList))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Store_GetRefreshedGoodsList), ((object)a).GetType());
            }
          
      
      int num9 = a.ErrCode;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(num9, b);
           	
      
      
      
      // Each element gets its own field-2 header and length-delimited body; a null list and an
      // empty list both write nothing, so a reader cannot tell them apart.
      List<Acme.Protoes.Store_GoodsData> list1 = a.GoodsList;
      if(list1 != null)
            {
          foreach (Acme.Protoes.Store_GoodsData current14 in list1)
          {
                       global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoWriter.StartSubItem(current14, b);
            Write( current14, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token10, b);
          }
            	            }
           	
      
      
      
      // RefreshTimeList is written unpacked, with one header per value: the list [5, 7] becomes 18
      // 05 18 07.
      List<long> list2 = a.RefreshTimeList;
      if(list2 != null)
            {
          foreach (long current15 in list2)
          {
                       global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            global::ProtoBuf.ProtoWriter.WriteInt64(current15, b);
          }
            	            }
           	

      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);			
        }
			
    
        /// <summary>
        /// Reads the goods-list reply; both repeated fields accept runs of consecutive entries
        /// under one case.
        /// </summary>
        private static Acme.Protoes.SC_Store_GetRefreshedGoodsList Read( Acme.Protoes.SC_Store_GetRefreshedGoodsList a, global::ProtoBuf.ProtoReader b)
    {
         int num16;
      while ((num16 = b.ReadFieldHeader()) > 0)
			{
                switch (num16)
				{
                  case 1:
          			if(a == null)
            		{
                     Acme.Protoes.SC_Store_GetRefreshedGoodsList a3 = new Acme.Protoes.SC_Store_GetRefreshedGoodsList();
                     global::ProtoBuf.ProtoReader.NoteObject(a3, b);
                     a = a3;
            		}
          
					 int num17 = b.ReadInt32();
           
          a.ErrCode = num17;
					continue;
                  case 2:
          			if(a == null)
            		{
                     Acme.Protoes.SC_Store_GetRefreshedGoodsList a3 = new Acme.Protoes.SC_Store_GetRefreshedGoodsList();
                     global::ProtoBuf.ProtoReader.NoteObject(a3, b);
                     a = a3;
            		}
          
         
					 // When GoodsList is null, a new local list is used for the entries read in
					 // this branch.
					 List<Acme.Protoes.Store_GoodsData> list3 = a.GoodsList;
          if(list3 == null)
            	{
            		list3 = new List<Acme.Protoes.Store_GoodsData>();
            	}
					// The field number of the header already consumed is kept, so
					// TryReadFieldHeader takes the next header only when it repeats that same
					// number; this is why the loop is a do/while.
					int num18 = b.FieldNumber;
                    
          do
					{
					 List<Acme.Protoes.Store_GoodsData> list4 = list3;
					 global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoReader.StartSubItem(b);
					 // Null is passed, so every element is a new Store_GoodsData rather than a
					 // merge into an earlier one.
					 Acme.Protoes.Store_GoodsData obj7 = Read((Acme.Protoes.Store_GoodsData)null, b);
					 global::ProtoBuf.ProtoReader.EndSubItem(token11, b);
					 list4.Add(obj7);
					} while (b.TryReadFieldHeader(num18));
           
					continue;
                  case 3:
          			if(a == null)
            		{
                     Acme.Protoes.SC_Store_GetRefreshedGoodsList a3 = new Acme.Protoes.SC_Store_GetRefreshedGoodsList();
                     global::ProtoBuf.ProtoReader.NoteObject(a3, b);
                     a = a3;
            		}
          
         
					 List<long> list5 = a.RefreshTimeList;
          if(list5 == null)
            	{
            		list5 = new List<long>();
            	}
          
          // Both repeated-int64 encodings are accepted: any wire type other than String means one
          // value per header, while String means a packed block, so the list [5, 7] may arrive as
          // 18 05 18 07 or as 1A 02 05 07, with 0x1A = (3 << 3) | 2.
          if(b.WireType != global::ProtoBuf.WireType.String)
            	{
            		int num = b.FieldNumber;

                    do
					{
						list5.Add(b.ReadInt64());
					} while (b.TryReadFieldHeader(num));
            	}
				else
            	{
            		 global::ProtoBuf.SubItemToken token12 = global::ProtoBuf.ProtoReader.StartSubItem(b);
					// HasSubValue keeps returning true until the packed block's declared length
					// has been consumed, so each iteration reads one varint from it.
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
					{
						list5.Add(b.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token12, b);
            	}
          
					continue;
                  default:
          			if(a == null)
            		{
                     Acme.Protoes.SC_Store_GetRefreshedGoodsList a3 = new Acme.Protoes.SC_Store_GetRefreshedGoodsList();
                     global::ProtoBuf.ProtoReader.NoteObject(a3, b);
                     a = a3;
            		}
          
					b.AppendExtensionData(a);
					break;
				}
			}
         if(a == null)
            		{
                     Acme.Protoes.SC_Store_GetRefreshedGoodsList a3 = new Acme.Protoes.SC_Store_GetRefreshedGoodsList();
                     global::ProtoBuf.ProtoReader.NoteObject(a3, b);
                     a = a3;
            		}
          
			return a;
		}
			

			
    /// <summary>
    /// Writes a time-reference element reply: ErrCode always, and ElemData as a nested message only
    /// when it is set.
    /// </summary>
    private static void Write( Acme.Protoes.SC_TimeRef_GetTimeRefElem a, global::ProtoBuf.ProtoWriter b)
    {


      if( (object)((object)a).GetType() != (object)typeof(Acme.Protoes.SC_TimeRef_GetTimeRefElem))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_TimeRef_GetTimeRefElem), ((object)a).GetType());
            }
          
      
      int num22 = a.ErrCode;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(num22, b);
           	
      
      
      
      
      Acme.Protoes.TimeRef_TimeRefElemData obj9 = a.ElemData;
      if(obj9 != null)
            {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.SubItemToken token13 = global::ProtoBuf.ProtoWriter.StartSubItem(obj9, b);
          Write( obj9, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token13, b);
            }
           	

      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);			
        }
			
    
        /// <summary>
        /// Reads the time-reference element reply; ElemData merges into an existing instance when
        /// there is one.
        /// </summary>
        private static Acme.Protoes.SC_TimeRef_GetTimeRefElem Read( Acme.Protoes.SC_TimeRef_GetTimeRefElem a, global::ProtoBuf.ProtoReader b)
    {
         int num23;
      while ((num23 = b.ReadFieldHeader()) > 0)
			{
                switch (num23)
				{
                  case 1:
          			if(a == null)
            		{
                     Acme.Protoes.SC_TimeRef_GetTimeRefElem a4 = new Acme.Protoes.SC_TimeRef_GetTimeRefElem();
                     global::ProtoBuf.ProtoReader.NoteObject(a4, b);
                     a = a4;
            		}
          
					 int num24 = b.ReadInt32();
           
          a.ErrCode = num24;
					continue;
                  case 2:
          			if(a == null)
            		{
                     Acme.Protoes.SC_TimeRef_GetTimeRefElem a4 = new Acme.Protoes.SC_TimeRef_GetTimeRefElem();
                     global::ProtoBuf.ProtoReader.NoteObject(a4, b);
                     a = a4;
            		}
          
         
					 Acme.Protoes.TimeRef_TimeRefElemData obj10 = a.ElemData;
					 global::ProtoBuf.SubItemToken token14 = global::ProtoBuf.ProtoReader.StartSubItem(b);
					 // The existing ElemData is passed in, so repeated occurrences of field 2
					 // merge into one object instead of replacing it.
					 Acme.Protoes.TimeRef_TimeRefElemData obj11 = Read(obj10, b);
					 global::ProtoBuf.ProtoReader.EndSubItem(token14, b);
					 Acme.Protoes.TimeRef_TimeRefElemData obj12 = obj11;
           
          if(obj12!=null)
            	{
            		a.ElemData = obj12;
            	}
					continue;
                  default:
          			if(a == null)
            		{
                     Acme.Protoes.SC_TimeRef_GetTimeRefElem a4 = new Acme.Protoes.SC_TimeRef_GetTimeRefElem();
                     global::ProtoBuf.ProtoReader.NoteObject(a4, b);
                     a = a4;
            		}
          
					b.AppendExtensionData(a);
					break;
				}
			}
         if(a == null)
            		{
                     Acme.Protoes.SC_TimeRef_GetTimeRefElem a4 = new Acme.Protoes.SC_TimeRef_GetTimeRefElem();
                     global::ProtoBuf.ProtoReader.NoteObject(a4, b);
                     a = a4;
            		}
          
			return a;
		}
			

			
    /// <summary>
    /// Writes a message whose only field is the repeated ElemData list under field number 1.
    /// </summary>
    private static void Write( Acme.Protoes.SC_TimeRef_GetTimeRefElemList a, global::ProtoBuf.ProtoWriter b)
    {


      if( (object)((object)a).GetType() != (object)typeof(Acme.Protoes.SC_TimeRef_GetTimeRefElemList))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_TimeRef_GetTimeRefElemList), ((object)a).GetType());
            }
          
      
      
      
      List<Acme.Protoes.TimeRef_TimeRefElemData> list6 = a.ElemData;
      if(list6 != null)
            {
          foreach (Acme.Protoes.TimeRef_TimeRefElemData current25 in list6)
          {
                       global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken token15 = global::ProtoBuf.ProtoWriter.StartSubItem(current25, b);
            Write( current25, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token15, b);
          }
            	            }
           	

      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);			
        }
			
    
        /// <summary>
        /// Reads the time-reference list; field 1 repeats, and every other field goes to extension
        /// data.
        /// </summary>
        private static Acme.Protoes.SC_TimeRef_GetTimeRefElemList Read( Acme.Protoes.SC_TimeRef_GetTimeRefElemList a, global::ProtoBuf.ProtoReader b)
    {
         int num26;
      while ((num26 = b.ReadFieldHeader()) > 0)
			{
                switch (num26)
				{
                  case 1:
          			if(a == null)
            		{
                     Acme.Protoes.SC_TimeRef_GetTimeRefElemList a5 = new Acme.Protoes.SC_TimeRef_GetTimeRefElemList();
                     global::ProtoBuf.ProtoReader.NoteObject(a5, b);
                     a = a5;
            		}
          
         
					 List<Acme.Protoes.TimeRef_TimeRefElemData> list7 = a.ElemData;
          if(list7 == null)
            	{
            		list7 = new List<Acme.Protoes.TimeRef_TimeRefElemData>();
            	}
					int num27 = b.FieldNumber;



                    do
					{
					 List<Acme.Protoes.TimeRef_TimeRefElemData> list8 = list7;
					 global::ProtoBuf.SubItemToken token16 = global::ProtoBuf.ProtoReader.StartSubItem(b);
					 // Each entry is read into a new TimeRef_TimeRefElemData, because null is
					 // passed as the target.
					 Acme.Protoes.TimeRef_TimeRefElemData obj13 = Read((Acme.Protoes.TimeRef_TimeRefElemData)null, b);
					 global::ProtoBuf.ProtoReader.EndSubItem(token16, b);
					 list8.Add(obj13);
					} while (b.TryReadFieldHeader(num27));
           
					continue;
                  default:
          			if(a == null)
            		{
                     Acme.Protoes.SC_TimeRef_GetTimeRefElemList a5 = new Acme.Protoes.SC_TimeRef_GetTimeRefElemList();
                     global::ProtoBuf.ProtoReader.NoteObject(a5, b);
                     a = a5;
            		}
          
					b.AppendExtensionData(a);
					break;
				}
			}
         if(a == null)
            		{
                     Acme.Protoes.SC_TimeRef_GetTimeRefElemList a5 = new Acme.Protoes.SC_TimeRef_GetTimeRefElemList();
                     global::ProtoBuf.ProtoReader.NoteObject(a5, b);
                     a = a5;
            		}
          
			return a;
		}
			

			
    /// <summary>
    /// Writes the token-validation reply: ErrCode, the player info list, and a suggested nickname.
    /// </summary>
    private static void Write( Acme.Protoes.SC_User_ValidateToken a, global::ProtoBuf.ProtoWriter b)
    {


      if( (object)((object)a).GetType() != (object)typeof(Acme.Protoes.SC_User_ValidateToken))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_User_ValidateToken), ((object)a).GetType());
            }
          
      
      int num30 = a.ErrCode;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(num30, b);
           	
      
      
      
      List<Acme.Protoes.User_PlayerInfo> list9 = a.PlayerInfoList;
      if(list9 != null)
            {
          foreach (Acme.Protoes.User_PlayerInfo current31 in list9)
          {
                       global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken token17 = global::ProtoBuf.ProtoWriter.StartSubItem(current31, b);
            Write( current31, b);
            global::ProtoBuf.ProtoWriter.EndSubItem(token17, b);
          }
            	            }
           	
      
      
      string str3 = a.RecommondNickName;
      if(str3 != null)
            {
      // RecommondNickName is written only when it is neither null nor empty, unlike the other
      // strings in this class; an empty name puts nothing on the wire, and a reader keeps whatever
      // value the property already had.
      if(str3 != "")
            {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.ProtoWriter.WriteString(str3, b);
            }
           	
       	}

      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);			
        }
			
    
        /// <summary>
        /// Reads the token-validation reply; field 2 repeats and field 3 is a string that replaces
        /// the nickname only when non-null.
        /// </summary>
        private static Acme.Protoes.SC_User_ValidateToken Read( Acme.Protoes.SC_User_ValidateToken a, global::ProtoBuf.ProtoReader b)
    {
         int num32;
      while ((num32 = b.ReadFieldHeader()) > 0)
			{
                switch (num32)
				{
                  case 1:
          			if(a == null)
            		{
                     Acme.Protoes.SC_User_ValidateToken a6 = new Acme.Protoes.SC_User_ValidateToken();
                     global::ProtoBuf.ProtoReader.NoteObject(a6, b);
                     a = a6;
            		}
          
					 int num33 = b.ReadInt32();
           
          a.ErrCode = num33;
					continue;
                  case 2:
          			if(a == null)
            		{
                     Acme.Protoes.SC_User_ValidateToken a6 = new Acme.Protoes.SC_User_ValidateToken();
                     global::ProtoBuf.ProtoReader.NoteObject(a6, b);
                     a = a6;
            		}
          
         
					 List<Acme.Protoes.User_PlayerInfo> list10 = a.PlayerInfoList;
          if(list10 == null)
            	{
            		list10 = new List<Acme.Protoes.User_PlayerInfo>();
            	}
					int num34 = b.FieldNumber;


                    do
					{
					 List<Acme.Protoes.User_PlayerInfo> list11 = list10;
					 global::ProtoBuf.SubItemToken token18 = global::ProtoBuf.ProtoReader.StartSubItem(b);
					 // Each player entry is read into a new User_PlayerInfo.
					 Acme.Protoes.User_PlayerInfo obj14 = Read((Acme.Protoes.User_PlayerInfo)null, b);
					 global::ProtoBuf.ProtoReader.EndSubItem(token18, b);
					 list11.Add(obj14);
					} while (b.TryReadFieldHeader(num34));
           
					continue;
                  case 3:
          			if(a == null)
            		{
                     Acme.Protoes.SC_User_ValidateToken a6 = new Acme.Protoes.SC_User_ValidateToken();
                     global::ProtoBuf.ProtoReader.NoteObject(a6, b);
                     a = a6;
            		}
          
         
					 string str4 = b.ReadString();
           
          if(str4!=null)
            	{
            		a.RecommondNickName = str4;
            	}
					continue;
                  default:
          			if(a == null)
            		{
                     Acme.Protoes.SC_User_ValidateToken a6 = new Acme.Protoes.SC_User_ValidateToken();
                     global::ProtoBuf.ProtoReader.NoteObject(a6, b);
                     a = a6;
            		}
          
					b.AppendExtensionData(a);
					break;
				}
			}
         if(a == null)
            		{
                     Acme.Protoes.SC_User_ValidateToken a6 = new Acme.Protoes.SC_User_ValidateToken();
                     global::ProtoBuf.ProtoReader.NoteObject(a6, b);
                     a = a6;
            		}
          
			return a;
		}
			

			
    /// <summary>
    /// Writes a seater result: SeaterId and OverState always, even when zero, and SummonerAna only
    /// when set.
    /// </summary>
    private static void Write( Acme.Protoes.SeaterFResult a, global::ProtoBuf.ProtoWriter b)
    {


      if( (object)((object)a).GetType() != (object)typeof(Acme.Protoes.SeaterFResult))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SeaterFResult), ((object)a).GetType());
            }
          
      
      int num36 = a.SeaterId;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(num36, b);
           	
      
      int num37 = a.OverState;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
          global::ProtoBuf.ProtoWriter.WriteInt32(num37, b);
           	
      
      
      
      
      Acme.Protoes.Ana_Summoner obj15 = a.SummonerAna;
      if(obj15 != null)
            {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.SubItemToken token19 = global::ProtoBuf.ProtoWriter.StartSubItem(obj15, b);
          Write( obj15, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token19, b);
            }
           	

      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);			
        }
			
    
        /// <summary>
        /// Reads a seater result, merging a repeated field 3 into the existing SummonerAna
        /// instance.
        /// </summary>
        private static Acme.Protoes.SeaterFResult Read( Acme.Protoes.SeaterFResult a, global::ProtoBuf.ProtoReader b)
    {
         int num38;
      while ((num38 = b.ReadFieldHeader()) > 0)
			{
                switch (num38)
				{
                  case 1:
          			if(a == null)
            		{
                     Acme.Protoes.SeaterFResult a7 = new Acme.Protoes.SeaterFResult();
                     global::ProtoBuf.ProtoReader.NoteObject(a7, b);
                     a = a7;
            		}
          
					 int num39 = b.ReadInt32();
           
          a.SeaterId = num39;
					continue;
                  case 2:
          			if(a == null)
            		{
                     Acme.Protoes.SeaterFResult a7 = new Acme.Protoes.SeaterFResult();
                     global::ProtoBuf.ProtoReader.NoteObject(a7, b);
                     a = a7;
            		}
          
					 int num40 = b.ReadInt32();
           
          a.OverState = num40;
					continue;
                  case 3:
          			if(a == null)
            		{
                     Acme.Protoes.SeaterFResult a7 = new Acme.Protoes.SeaterFResult();
                     global::ProtoBuf.ProtoReader.NoteObject(a7, b);
                     a = a7;
            		}
          
         
					 Acme.Protoes.Ana_Summoner obj16 = a.SummonerAna;
					 global::ProtoBuf.SubItemToken token20 = global::ProtoBuf.ProtoReader.StartSubItem(b);
					 // Resolves to the Ana_Summoner overload and keeps the current SummonerAna as
					 // the merge target.
					 Acme.Protoes.Ana_Summoner obj17 = Read(obj16, b);
					 global::ProtoBuf.ProtoReader.EndSubItem(token20, b);
					 Acme.Protoes.Ana_Summoner obj18 = obj17;
           
          if(obj18!=null)
            	{
            		a.SummonerAna = obj18;
            	}
					continue;
                  default:
          			if(a == null)
            		{
                     Acme.Protoes.SeaterFResult a7 = new Acme.Protoes.SeaterFResult();
                     global::ProtoBuf.ProtoReader.NoteObject(a7, b);
                     a = a7;
            		}
          
					b.AppendExtensionData(a);
					break;
				}
			}
         if(a == null)
            		{
                     Acme.Protoes.SeaterFResult a7 = new Acme.Protoes.SeaterFResult();
                     global::ProtoBuf.ProtoReader.NoteObject(a7, b);
                     a = a7;
            		}
          
			return a;
		}
			
        /// <summary>
        /// Writes field header 1 and then maps Channel_Personal, Channel_Global and
        /// Channel_Conference to 1, 2 and 3; any value equal to none of these three members reaches
        /// ThrowEnumException instead of a value being written.
        /// </summary>
        private static void Write( Acme.Protoes.ShortMsg_Channel a, global::ProtoBuf.ProtoWriter b)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            if(a == Acme.Protoes.ShortMsg_Channel.Channel_Personal)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }
            else if(a == Acme.Protoes.ShortMsg_Channel.Channel_Global)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }
            else if(a == Acme.Protoes.ShortMsg_Channel.Channel_Conference)
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }
            else
            {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            }
        }

        /// <summary>
        /// Reads one varint and maps it back: 2 becomes Channel_Global, while 0, 4 or any other
        /// number goes to ThrowEnumException, so the default result is returned only for the three
        /// known numbers after it has been overwritten.
        /// </summary>
        private static Acme.Protoes.ShortMsg_Channel Read(Acme.Protoes.ShortMsg_Channel a,  global::ProtoBuf.ProtoReader b)
        {
            Acme.Protoes.ShortMsg_Channel result = default(Acme.Protoes.ShortMsg_Channel);
            int num41 = b.ReadInt32();
            if(num41 == 1)
            {
                result = Acme.Protoes.ShortMsg_Channel.Channel_Personal;
            }
            else if(num41 == 2)
            {
                result = Acme.Protoes.ShortMsg_Channel.Channel_Global;
            }
            else if(num41 == 3)
            {
                result = Acme.Protoes.ShortMsg_Channel.Channel_Conference;
            }
            else
            {
                b.ThrowEnumException(typeof(Acme.Protoes.ShortMsg_Channel), num41);
            }
        
            return result;
        }
			
    
    /// <summary>
    /// Writes the short-message extension data: ConferenceId and ConferenceName as optional strings
    /// under fields 1 and 2.
    /// </summary>
    private static void Write( Acme.Protoes.ShortMsg_ExtData a, global::ProtoBuf.ProtoWriter b)
    {


      if( (object)((object)a).GetType() != (object)typeof(Acme.Protoes.ShortMsg_ExtData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.ShortMsg_ExtData), ((object)a).GetType());
            }
          
      
      
      
      
      string str5 = a.ConferenceId;
      // Null strings are left out, but an empty string is still written with a zero length.
      if(str5 != null)
            {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.ProtoWriter.WriteString(str5, b);
            }
           	
      
      
      
      
      string str6 = a.ConferenceName;
      if(str6 != null)
            {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
          global::ProtoBuf.ProtoWriter.WriteString(str6, b);
            }
           	

      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);			
        }
			
    
        /// <summary>
        /// Reads the extension data; a string field read more than once keeps its last non-null
        /// value.
        /// </summary>
        private static Acme.Protoes.ShortMsg_ExtData Read( Acme.Protoes.ShortMsg_ExtData a, global::ProtoBuf.ProtoReader b)
    {
         int num42;
      while ((num42 = b.ReadFieldHeader()) > 0)
			{
                switch (num42)
				{
                  case 1:
          			if(a == null)
            		{
                     Acme.Protoes.ShortMsg_ExtData a8 = new Acme.Protoes.ShortMsg_ExtData();
                     global::ProtoBuf.ProtoReader.NoteObject(a8, b);
                     a = a8;
            		}
          
					 string str7 = b.ReadString();
           
          if(str7!=null)
            	{
            		a.ConferenceId = str7;
            	}
					continue;
                  case 2:
          			if(a == null)
            		{
                     Acme.Protoes.ShortMsg_ExtData a8 = new Acme.Protoes.ShortMsg_ExtData();
                     global::ProtoBuf.ProtoReader.NoteObject(a8, b);
                     a = a8;
            		}
          
         
					 string str8 = b.ReadString();
           
          if(str8!=null)
            	{
            		a.ConferenceName = str8;
            	}
					continue;
                  default:
          			if(a == null)
            		{
                     Acme.Protoes.ShortMsg_ExtData a8 = new Acme.Protoes.ShortMsg_ExtData();
                     global::ProtoBuf.ProtoReader.NoteObject(a8, b);
                     a = a8;
            		}
          
					b.AppendExtensionData(a);
					break;
				}
			}
         if(a == null)
            		{
                     Acme.Protoes.ShortMsg_ExtData a8 = new Acme.Protoes.ShortMsg_ExtData();
                     global::ProtoBuf.ProtoReader.NoteObject(a8, b);
                     a = a8;
            		}
          
			return a;
		}
			
	}
}
