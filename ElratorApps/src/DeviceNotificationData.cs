/*
 * Holds a device notification token and a device type as a protocol buffers message, and converts
 * it to and from the binary wire format. WriteTo hands the stream to the library, which calls back
 * into InternalWriteTo; Parser and MergeFrom(CodedInputStream) reach InternalMergeFrom the same
 * way. CalculateSize must agree byte for byte with what InternalWriteTo emits, because the library
 * uses it to size buffers and length prefixes. A field at its default value (empty string or enum
 * zero) counts as absent: it is not written, not hashed and not merged. Tags that match no field
 * are kept in _unknownFields and written back out, so that data survives a round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Elrator.Apps;

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class DeviceNotificationData : pb::IMessage<DeviceNotificationData>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory creates a fresh empty instance for every parse, so parsed messages
  /// never share state.
  /// </summary>
  private static readonly pb::MessageParser<DeviceNotificationData> _parser = new pb::MessageParser<DeviceNotificationData>(() => new DeviceNotificationData());
  /// <summary>
  /// Holds fields read from the wire that match no case in InternalMergeFrom. It stays null until
  /// the first such field arrives, and every method checks for null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<DeviceNotificationData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Position 49 in the message list of the AppsReflection file descriptor. It must match this
    // type's place there, or reflection and JSON formatting will describe the wrong message.
    get { return global::Elrator.Apps.AppsReflection.Descriptor.MessageTypes[49]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Starts as the empty string, never null, so the Length checks in hashing, writing and sizing
  /// work on a fresh instance.
  /// </summary>
  private string deviceNotifyToken_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public DeviceNotificationData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public DeviceNotificationData(DeviceNotificationData other) : this() {
    // Strings are immutable, so sharing the reference is enough. The unknown-field set is cloned
    // so that the copy and the original can change independently.
    deviceNotifyToken_ = other.deviceNotifyToken_;
    deviceType_ = other.deviceType_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public DeviceNotificationData Clone() {
    return new DeviceNotificationData(this);
  }

  /// <summary>Field number for the "device_notify_token" field.</summary>
  public const int DeviceNotifyTokenFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string DeviceNotifyToken {
    get { return deviceNotifyToken_; }
    set {
      // Null is rejected with an exception. To clear the field, assign the empty string, which is
      // then left out of the output.
      deviceNotifyToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "device_type" field.</summary>
  public const int DeviceTypeFieldNumber = 2;
  /// <summary>
  /// Zero is the default and means absent on the wire. The setter accepts any value, including
  /// integers that name no member of DeviceNotifyType.
  /// </summary>
  private global::Elrator.Apps.DeviceNotifyType deviceType_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Elrator.Apps.DeviceNotifyType DeviceType {
    get { return deviceType_; }
    set {
      deviceType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // Any object that is not a DeviceNotificationData becomes null through the as cast, and so
    // compares unequal.
    return Equals(other as DeviceNotificationData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(DeviceNotificationData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares strings ordinally. Unknown fields are compared too, so two messages that differ
    // only in unrecognised data are not equal.
    if (DeviceNotifyToken != other.DeviceNotifyToken) return false;
    if (DeviceType != other.DeviceType) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so an empty message hashes to 1. Equal
    // messages have the same defaults, which keeps this consistent with Equals.
    int hash = 1;
    if (DeviceNotifyToken.Length != 0) hash ^= DeviceNotifyToken.GetHashCode();
    if (DeviceType != 0) hash ^= DeviceType.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 10 is field 1 with wire type 2 (length-delimited), since (1 << 3) | 2 = 10. The string
    // goes out as a length varint followed by its UTF-8 bytes.
    if (DeviceNotifyToken.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(DeviceNotifyToken);
    }
    if (DeviceType != 0) {
      // Tag 16 is field 2 with wire type 0 (varint), since (2 << 3) | 0 = 16.
      output.WriteRawTag(16);
      output.WriteEnum((int) DeviceType);
    }
    // Unknown fields are written last, after the known fields in field-number order.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (DeviceNotifyToken.Length != 0) {
      // The tag takes one byte because field numbers up to 15 fit in a single tag byte. Then come
      // the length prefix and the UTF-8 bytes, so a token "abc" gives 1 + 1 + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceNotifyToken);
    }
    if (DeviceType != 0) {
      // An enum value of 1 costs 1 + 1 = 2 bytes. A negative value is sign-extended to a ten-byte
      // varint.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceType);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(DeviceNotificationData other) {
    // Merging from null does nothing instead of throwing.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can set a field but can never reset it to
    // empty or zero.
    if (other.DeviceNotifyToken.Length != 0) {
      DeviceNotifyToken = other.DeviceNotifyToken;
    }
    if (other.DeviceType != 0) {
      DeviceType = other.DeviceType;
    }
    // Combines both unknown-field sets; the result stays null when both are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited message, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Stores unrecognised tags instead of dropping them, including a known field number
            // that arrives with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // When the field appears more than once, the last value wins.
            DeviceNotifyToken = input.ReadString();
            break;
          }
          case 16: {
            // The integer is cast without a check, so a value unknown to DeviceNotifyType is kept
            // as a raw number and written back unchanged.
            DeviceType = (global::Elrator.Apps.DeviceNotifyType) input.ReadEnum();
            break;
          }
        }
    }
  }
}

#endregion

#endregion Designer generated code
