/*
 * Converts several command enums to and from protobuf integers by hand, as static helpers on a
 * partial protobuf-net TypeModel. Each Write method emits field 1 as a varint, but only for an
 * integer that appears in that enum's accepted case list; any other value makes ProtoWriter raise
 * its enum exception. Each Read method reads one Int32 and returns it cast to the enum only when
 * it matches the same kind of list, so unknown numbers are rejected rather than passed through.
 * Read never reads a field header, so the caller must already have consumed the header for field 1
 * before calling it.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Acme.Protoes;

namespace Acme.Client
{
  public sealed partial class PbSerializer : TypeModel
  {
    /// <summary>
    /// Decodes a CMD_CG from the current field; just three integers are valid, and the incoming
    /// value argument plays no part in the result.
    /// </summary>
    private static CMD_CG Read(CMD_CG value, ProtoReader source)
    {
        // The enum is read as a plain Int32, which matches the varint that the Write methods here
        // emit.
        int num = source.ReadInt32();
        switch (num)
        {
          case 1048577:
          case 1048578:
          case 65539:
            return (CMD_CG) num;
        }
        // Reached for any number outside the accepted set, for example 65540, so an unknown
        // command fails instead of becoming an undefined enum value.
        source.ThrowEnumException(typeof (CMD_CG), num);
        // Present only so every code path returns a value; the call above is expected to throw.
        return default (CMD_CG);
    }

    /// <summary>
    /// Encodes a CMD_Conference as field 1, after checking the value against the same set that the
    /// matching Read accepts.
    /// </summary>
    private static void Write(CMD_Conference value, ProtoWriter destination)
    {
      // The header is written before the value is checked, so a rejected value fails with field
      // 1's header already written.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
      // The check works on the raw integer, so an enum holding a number outside this list, such as
      // 403722, is rejected.
      switch ((int) value)
      {
        case 403713:
        case 6301953:
        case 403714:
        case 6301954:
        case 403715:
        case 6301955:
        case 403716:
        case 6301956:
        case 403717:
        case 6301957:
        case 403718:
        case 6301958:
        case 403719:
        case 6301959:
        case 403720:
        case 6301960:
        case 403721:
        case 6301961:
        case 403728:
        case 6301968:
        case 403729:
        case 6301969:
        case 403730:
        case 6301970:
        case 403731:
        case 6301971:
        case 403732:
        case 6301972:
        case 403733:
        case 6301973:
        case 403734:
        case 6301974:
        case 6301975:
          // Every accepted value is positive, so the varint never takes the long form that
          // protobuf uses for negative Int32 values.
          ProtoWriter.WriteInt32((int) value, destination);
          break;
        default:
          // Raised for any integer missing from the case list, so only listed values reach the
          // wire.
          ProtoWriter.ThrowEnumException(destination, (object) value);
          break;
      }
    }

    /// <summary>
    /// Reverse of the Write above; the two case lists must stay identical, or a value written by
    /// one side will be refused by the other.
    /// </summary>
    private static CMD_Conference Read(
      CMD_Conference value,
      ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
          case 403713:
          case 6301953:
          case 403714:
          case 6301954:
          case 403715:
          case 6301955:
          case 403716:
          case 6301956:
          case 403717:
          case 6301957:
          case 403718:
          case 6301958:
          case 403719:
          case 6301959:
          case 403720:
          case 6301960:
          case 403721:
          case 6301961:
          case 403728:
          case 6301968:
          case 403729:
          case 6301969:
          case 403730:
          case 6301970:
          case 403731:
          case 6301971:
          case 403732:
          case 6301972:
          case 403733:
          case 6301973:
          case 403734:
          case 6301974:
          case 6301975:
            return (CMD_Conference) num;
        }
        // For example, 403722 falls between listed values but is absent, so it fails here.
        source.ThrowEnumException(typeof (CMD_Conference), num);
        return default (CMD_Conference);
    }

    /// <summary>
    /// Same pattern for CMD_Fight: write field 1 as a varint only for the twelve listed integers.
    /// </summary>
    private static void Write(CMD_Fight value, ProtoWriter destination)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
      switch ((int) value)
      {
        case 9449985:
        case 602626:
        case 9449986:
        case 602628:
        case 9449988:
        case 602629:
        case 9449989:
        case 602630:
        case 9449990:
        case 602631:
        case 9449991:
        case 9450129:
          ProtoWriter.WriteInt32((int) value, destination);
          break;
        default:
          ProtoWriter.ThrowEnumException(destination, (object) value);
          break;
      }
    }

    /// <summary>
    /// Accepts exactly the integers that Write(CMD_Fight) allows; 602627, for instance, is rejected
    /// by both.
    /// </summary>
    private static CMD_Fight Read(CMD_Fight value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
          case 9449985:
          case 602626:
          case 9449986:
          case 602628:
          case 9449988:
          case 602629:
          case 9449989:
          case 602630:
          case 9449990:
          case 602631:
          case 9449991:
          case 9450129:
            return (CMD_Fight) num;
        }
        source.ThrowEnumException(typeof (CMD_Fight), num);
        return default (CMD_Fight);
    }

    /// <summary>
    /// Same pattern for CMD_Friend. Its two groups of numbers are not paired one to one; 6301459 is
    /// listed, for example, while 403219 is not.
    /// </summary>
    private static void Write(CMD_Friend value, ProtoWriter destination)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
      switch ((int) value)
      {
        case 403201:
        case 6301441:
        case 403202:
        case 6301442:
        case 403203:
        case 6301443:
        case 403204:
        case 6301444:
        case 403205:
        case 6301445:
        case 403217:
        case 6301457:
        case 403218:
        case 6301458:
        case 6301459:
        case 403220:
        case 6301460:
        case 6301461:
        case 403222:
        case 6301462:
        case 403249:
        case 6301489:
        case 6301490:
        case 403251:
        case 6301491:
        case 403252:
        case 6301492:
        case 6301493:
        case 403254:
        case 6301494:
          ProtoWriter.WriteInt32((int) value, destination);
          break;
        default:
          ProtoWriter.ThrowEnumException(destination, (object) value);
          break;
      }
    }

    /// <summary>
    /// Its case list mirrors Write(CMD_Friend) exactly, so any value that method writes reads back
    /// without an exception.
    /// </summary>
    private static CMD_Friend Read(CMD_Friend value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
          case 403201:
          case 6301441:
          case 403202:
          case 6301442:
          case 403203:
          case 6301443:
          case 403204:
          case 6301444:
          case 403205:
          case 6301445:
          case 403217:
          case 6301457:
          case 403218:
          case 6301458:
          case 6301459:
          case 403220:
          case 6301460:
          case 6301461:
          case 403222:
          case 6301462:
          case 403249:
          case 6301489:
          case 6301490:
          case 403251:
          case 6301491:
          case 403252:
          case 6301492:
          case 6301493:
          case 403254:
          case 6301494:
            return (CMD_Friend) num;
        }
        source.ThrowEnumException(typeof (CMD_Friend), num);
        return default (CMD_Friend);
    }

    /// <summary>
    /// Same pattern for CMD_Item, with seven accepted integers.
    /// </summary>
    private static void Write(CMD_Item value, ProtoWriter destination)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
      // 6295555 is accepted while 397315 is not, so a CMD_Item holding 397315 throws instead of
      // being written.
      switch ((int) value)
      {
        case 397313:
        case 6295553:
        case 397314:
        case 6295554:
        case 6295555:
        case 397316:
        case 6295556:
          ProtoWriter.WriteInt32((int) value, destination);
          break;
        default:
          ProtoWriter.ThrowEnumException(destination, (object) value);
          break;
      }
    }

    /// <summary>
    /// Accepts the same seven integers that Write(CMD_Item) checks.
    /// </summary>
    private static CMD_Item Read(CMD_Item value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
          case 397313:
          case 6295553:
          case 397314:
          case 6295554:
          case 6295555:
          case 397316:
          case 6295556:
            return (CMD_Item) num;
        }
        source.ThrowEnumException(typeof (CMD_Item), num);
        return default (CMD_Item);
    }

    /// <summary>
    /// Same pattern for CMD_Lobby, with eleven accepted integers.
    /// </summary>
    private static void Write(CMD_Lobby value, ProtoWriter destination)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, destination);
      switch ((int) value)
      {
        case 398337:
        case 6296577:
        case 398338:
        case 6296578:
        case 398339:
        case 6296579:
        case 398340:
        case 6296580:
        // These three values have no counterpart in the lower group of numbers, and they are
        // accepted only because they appear in this list.
        case 6296658:
        case 6296659:
        case 6296660:
          ProtoWriter.WriteInt32((int) value, destination);
          break;
        default:
          ProtoWriter.ThrowEnumException(destination, (object) value);
          break;
      }
    }

    /// <summary>
    /// Mirrors Write(CMD_Lobby); adding a CMD_Lobby member means adding its integer to both case
    /// lists.
    /// </summary>
    private static CMD_Lobby Read(CMD_Lobby value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
          case 398337:
          case 6296577:
          case 398338:
          case 6296578:
          case 398339:
          case 6296579:
          case 398340:
          case 6296580:
          case 6296658:
          case 6296659:
          case 6296660:
            return (CMD_Lobby) num;
        }
        source.ThrowEnumException(typeof (CMD_Lobby), num);
        // Only satisfies the compiler's need for a return value after the throwing call.
        return default (CMD_Lobby);
    }
  }
}
