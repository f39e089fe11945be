/*
 * Defines two protocol buffers messages, PaymentMethod and PaymentData, where PaymentData carries
 * an optional PaymentMethod as a nested message in its field 2. Both follow the same pattern:
 * WriteTo and MergeFrom(CodedInputStream) hand the stream to the library, which calls back into
 * InternalWriteTo and InternalMergeFrom. CalculateSize must predict exactly the bytes that
 * InternalWriteTo emits. A scalar field at its default (false, zero or the empty string) counts as
 * absent when writing, hashing and merging, but the nested PaymentMethod counts as present
 * whenever it is non-null, even if all its fields are defaults. Clone and MergeFrom copy or merge
 * the nested message field by field instead of sharing the reference.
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
public sealed class PaymentMethod : pb::IMessage<PaymentMethod>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory creates a new empty PaymentMethod for each parse.
  /// </summary>
  private static readonly pb::MessageParser<PaymentMethod> _parser = new pb::MessageParser<PaymentMethod>(() => new PaymentMethod());
  /// <summary>
  /// Holds tags that InternalMergeFrom does not recognise. It stays null until one arrives, and it
  /// is written back after the known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PaymentMethod> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Position 50 in the message list of the AppsReflection file descriptor. It must stay aligned
    // with that list for reflection and JSON formatting.
    get { return global::Elrator.Apps.AppsReflection.Descriptor.MessageTypes[50]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// The three string fields start empty, not null, which the Length checks in hashing, writing,
  /// sizing and merging rely on.
  /// </summary>
  private string paymentSourceId_ = "";
  private string cardMaskedNumber_ = "";
  private string paypalEmailMasked_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PaymentMethod() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PaymentMethod(PaymentMethod other) : this() {
    // Every PaymentMethod field is a bool, an enum or an immutable string, so plain assignment
    // gives an independent copy. Only the unknown-field set needs cloning.
    canEdited_ = other.canEdited_;
    vendor_ = other.vendor_;
    paymentSourceId_ = other.paymentSourceId_;
    cardMaskedNumber_ = other.cardMaskedNumber_;
    cardType_ = other.cardType_;
    paypalEmailMasked_ = other.paypalEmailMasked_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PaymentMethod Clone() {
    return new PaymentMethod(this);
  }

  /// <summary>Field number for the "can_edited" field.</summary>
  public const int CanEditedFieldNumber = 1;
  /// <summary>
  /// False is the default and is never written, so a parsed message cannot tell an explicit false
  /// from a missing field.
  /// </summary>
  private bool canEdited_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool CanEdited {
    get { return canEdited_; }
    set {
      canEdited_ = value;
    }
  }

  /// <summary>Field number for the "vendor" field.</summary>
  public const int VendorFieldNumber = 2;
  /// <summary>
  /// Zero is the default and is omitted on the wire. Any integer is accepted, including ones that
  /// name no member of PaymentVendor.
  /// </summary>
  private global::Elrator.Apps.PaymentVendor vendor_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Elrator.Apps.PaymentVendor Vendor {
    get { return vendor_; }
    set {
      vendor_ = value;
    }
  }

  /// <summary>Field number for the "payment_source_id" field.</summary>
  public const int PaymentSourceIdFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string PaymentSourceId {
    get { return paymentSourceId_; }
    set {
      // Null is rejected with an exception. Assigning the empty string clears the field, which is
      // then left out of the output. The same holds for CardMaskedNumber and PaypalEmailMasked.
      paymentSourceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "card_masked_number" field.</summary>
  public const int CardMaskedNumberFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string CardMaskedNumber {
    get { return cardMaskedNumber_; }
    set {
      cardMaskedNumber_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "card_type" field.</summary>
  public const int CardTypeFieldNumber = 5;
  /// <summary>
  /// Zero is the default and is not written. Values outside CardType's members are stored as they
  /// are.
  /// </summary>
  private global::Elrator.Apps.CardType cardType_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Elrator.Apps.CardType CardType {
    get { return cardType_; }
    set {
      cardType_ = value;
    }
  }

  /// <summary>Field number for the "paypal_email_masked" field.</summary>
  public const int PaypalEmailMaskedFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string PaypalEmailMasked {
    get { return paypalEmailMasked_; }
    set {
      paypalEmailMasked_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // An object of any other type becomes null through the as cast and compares unequal.
    return Equals(other as PaymentMethod);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PaymentMethod other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares every field, with strings compared ordinally, and then the unknown fields, so data
    // this type does not recognise still affects equality.
    if (CanEdited != other.CanEdited) return false;
    if (Vendor != other.Vendor) return false;
    if (PaymentSourceId != other.PaymentSourceId) return false;
    if (CardMaskedNumber != other.CardMaskedNumber) return false;
    if (CardType != other.CardType) return false;
    if (PaypalEmailMasked != other.PaypalEmailMasked) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields. Because Boolean.GetHashCode gives 1 for
    // true, a message with only CanEdited set hashes to 1 ^ 1 = 0.
    int hash = 1;
    if (CanEdited != false) hash ^= CanEdited.GetHashCode();
    if (Vendor != 0) hash ^= Vendor.GetHashCode();
    if (PaymentSourceId.Length != 0) hash ^= PaymentSourceId.GetHashCode();
    if (CardMaskedNumber.Length != 0) hash ^= CardMaskedNumber.GetHashCode();
    if (CardType != 0) hash ^= CardType.GetHashCode();
    if (PaypalEmailMasked.Length != 0) hash ^= PaypalEmailMasked.GetHashCode();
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
    // Fields are written in ascending field-number order. Tag 8 is field 1 as a varint, since (1
    // << 3) | 0 = 8.
    if (CanEdited != false) {
      output.WriteRawTag(8);
      output.WriteBool(CanEdited);
    }
    if (Vendor != 0) {
      output.WriteRawTag(16);
      output.WriteEnum((int) Vendor);
    }
    if (PaymentSourceId.Length != 0) {
      // Tag 26 is (3 << 3) | 2, which is field 3, length-delimited. Likewise 34 and 50 are fields
      // 4 and 6 with wire type 2, and 16 and 40 are fields 2 and 5 as varints.
      output.WriteRawTag(26);
      output.WriteString(PaymentSourceId);
    }
    if (CardMaskedNumber.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(CardMaskedNumber);
    }
    if (CardType != 0) {
      output.WriteRawTag(40);
      output.WriteEnum((int) CardType);
    }
    if (PaypalEmailMasked.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(PaypalEmailMasked);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (CanEdited != false) {
      // One tag byte plus one byte for the bool, which always encodes as a single varint byte.
      size += 1 + 1;
    }
    if (Vendor != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Vendor);
    }
    if (PaymentSourceId.Length != 0) {
      // Tag byte, length prefix and UTF-8 bytes. For example, CanEdited true (2 bytes) plus a
      // CardMaskedNumber of "abcd" (1 + 1 + 4 = 6) gives 8 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PaymentSourceId);
    }
    if (CardMaskedNumber.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CardMaskedNumber);
    }
    if (CardType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CardType);
    }
    if (PaypalEmailMasked.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PaypalEmailMasked);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PaymentMethod other) {
    // Merging from null does nothing.
    if (other == null) {
      return;
    }
    // Only non-default values are copied, so merging can turn CanEdited on but never back off, and
    // it can never empty a string or zero an enum here.
    if (other.CanEdited != false) {
      CanEdited = other.CanEdited;
    }
    if (other.Vendor != 0) {
      Vendor = other.Vendor;
    }
    if (other.PaymentSourceId.Length != 0) {
      PaymentSourceId = other.PaymentSourceId;
    }
    if (other.CardMaskedNumber.Length != 0) {
      CardMaskedNumber = other.CardMaskedNumber;
    }
    if (other.CardType != 0) {
      CardType = other.CardType;
    }
    if (other.PaypalEmailMasked.Length != 0) {
      PaypalEmailMasked = other.PaypalEmailMasked;
    }
    // Merges the other message's unknown fields into this one's; the result stays null if both are
    // null.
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
    // ReadTag returns 0 at the end of the input or of the enclosing length limit when this message
    // is nested, which stops the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags, or known field numbers with an unexpected wire type, are kept
            // rather than lost.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If a field occurs more than once, the last occurrence wins; this holds for every
            // scalar case below.
            CanEdited = input.ReadBool();
            break;
          }
          case 16: {
            // The integer is cast without a check, so unknown vendor values survive parsing and
            // re-serialising.
            Vendor = (global::Elrator.Apps.PaymentVendor) input.ReadEnum();
            break;
          }
          case 26: {
            PaymentSourceId = input.ReadString();
            break;
          }
          case 34: {
            CardMaskedNumber = input.ReadString();
            break;
          }
          case 40: {
            CardType = (global::Elrator.Apps.CardType) input.ReadEnum();
            break;
          }
          case 50: {
            // Tag 50 is field 6, length-delimited, and is the last known field.
            PaypalEmailMasked = input.ReadString();
            break;
          }
        }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class PaymentData : pb::IMessage<PaymentData>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory creates a new PaymentData for each parse, with no nested
  /// PaymentMethod until field 2 is read.
  /// </summary>
  private static readonly pb::MessageParser<PaymentData> _parser = new pb::MessageParser<PaymentData>(() => new PaymentData());
  /// <summary>
  /// Unrecognised tags read during parsing; null until the first one appears.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PaymentData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Position 51 in the message list of the AppsReflection file descriptor, used by reflection
    // and JSON formatting.
    get { return global::Elrator.Apps.AppsReflection.Descriptor.MessageTypes[51]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Starts empty, not null, so the Length checks work on a fresh instance.
  /// </summary>
  private string paymentStatusMsg_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PaymentData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PaymentData(PaymentData other) : this() {
    // The nested PaymentMethod is deep-cloned, so editing the copy's PaymentMethod leaves the
    // original untouched; a null stays null.
    paymentMethodExists_ = other.paymentMethodExists_;
    paymentMethod_ = other.paymentMethod_ != null ? other.paymentMethod_.Clone() : null;
    paymentStatus_ = other.paymentStatus_;
    paymentStatusMsg_ = other.paymentStatusMsg_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PaymentData Clone() {
    return new PaymentData(this);
  }

  /// <summary>Field number for the "payment_method_exists" field.</summary>
  public const int PaymentMethodExistsFieldNumber = 1;
  /// <summary>
  /// False is the default and is not written. It is set independently of PaymentMethod; no method
  /// here derives one from the other.
  /// </summary>
  private bool paymentMethodExists_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool PaymentMethodExists {
    get { return paymentMethodExists_; }
    set {
      paymentMethodExists_ = value;
    }
  }

  /// <summary>Field number for the "payment_method" field.</summary>
  public const int PaymentMethodFieldNumber = 2;
  /// <summary>
  /// Null means the field is absent. Unlike the scalar fields, a non-null PaymentMethod with all
  /// defaults is still written, so its presence survives a round trip.
  /// </summary>
  private global::Elrator.Apps.PaymentMethod paymentMethod_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Elrator.Apps.PaymentMethod PaymentMethod {
    get { return paymentMethod_; }
    set {
      // Unlike the string setters, this has no null check: assigning null removes the field. The
      // reference is stored, not copied, so later changes to the assigned object show up in this
      // message.
      paymentMethod_ = value;
    }
  }

  /// <summary>Field number for the "payment_status" field.</summary>
  public const int PaymentStatusFieldNumber = 3;
  /// <summary>
  /// Zero is the default and is omitted on the wire. Values unknown to PaymentStatus are stored as
  /// they are.
  /// </summary>
  private global::Elrator.Apps.PaymentStatus paymentStatus_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Elrator.Apps.PaymentStatus PaymentStatus {
    get { return paymentStatus_; }
    set {
      paymentStatus_ = value;
    }
  }

  /// <summary>Field number for the "payment_status_msg" field.</summary>
  public const int PaymentStatusMsgFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string PaymentStatusMsg {
    get { return paymentStatusMsg_; }
    set {
      // Null throws. Assign the empty string to leave the message out of the output.
      paymentStatusMsg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // Non-PaymentData arguments become null through the as cast and compare unequal.
    return Equals(other as PaymentData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PaymentData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PaymentMethodExists != other.PaymentMethodExists) return false;
    // object.Equals returns true when both are null and false when only one is; otherwise it calls
    // PaymentMethod.Equals, which compares the nested messages field by field.
    if (!object.Equals(PaymentMethod, other.PaymentMethod)) return false;
    if (PaymentStatus != other.PaymentStatus) return false;
    if (PaymentStatusMsg != other.PaymentStatusMsg) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (PaymentMethodExists != false) hash ^= PaymentMethodExists.GetHashCode();
    // Tests the backing field so that a null nested message is skipped. A present but empty
    // PaymentMethod still contributes its own hash of 1.
    if (paymentMethod_ != null) hash ^= PaymentMethod.GetHashCode();
    if (PaymentStatus != 0) hash ^= PaymentStatus.GetHashCode();
    if (PaymentStatusMsg.Length != 0) hash ^= PaymentStatusMsg.GetHashCode();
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
    if (PaymentMethodExists != false) {
      output.WriteRawTag(8);
      output.WriteBool(PaymentMethodExists);
    }
    if (paymentMethod_ != null) {
      // Tag 18 is field 2, length-delimited. WriteMessage writes the nested size as a length
      // prefix and then the nested fields, so an empty PaymentMethod becomes the two bytes 18 and
      // 0.
      output.WriteRawTag(18);
      output.WriteMessage(PaymentMethod);
    }
    if (PaymentStatus != 0) {
      // Tag 24 is (3 << 3) | 0, which is field 3 as a varint.
      output.WriteRawTag(24);
      output.WriteEnum((int) PaymentStatus);
    }
    if (PaymentStatusMsg.Length != 0) {
      // Tag 34 is field 4, length-delimited.
      output.WriteRawTag(34);
      output.WriteString(PaymentStatusMsg);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (PaymentMethodExists != false) {
      // One tag byte plus one byte for the bool.
      size += 1 + 1;
    }
    if (paymentMethod_ != null) {
      // ComputeMessageSize adds the length prefix to the nested CalculateSize, so a nested message
      // of 8 bytes costs 1 + 1 + 8 = 10 here.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PaymentMethod);
    }
    if (PaymentStatus != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PaymentStatus);
    }
    if (PaymentStatusMsg.Length != 0) {
      // Tag byte, length prefix and UTF-8 bytes of the status message.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PaymentStatusMsg);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PaymentData other) {
    // Merging from null does nothing.
    if (other == null) {
      return;
    }
    if (other.PaymentMethodExists != false) {
      PaymentMethodExists = other.PaymentMethodExists;
    }
    if (other.paymentMethod_ != null) {
      // Creates an empty target when this message has none, then merges field by field. The other
      // message's PaymentMethod object is therefore never shared, and its default fields do not
      // clear this message's values.
      if (paymentMethod_ == null) {
        PaymentMethod = new global::Elrator.Apps.PaymentMethod();
      }
      PaymentMethod.MergeFrom(other.PaymentMethod);
    }
    if (other.PaymentStatus != 0) {
      PaymentStatus = other.PaymentStatus;
    }
    if (other.PaymentStatusMsg.Length != 0) {
      PaymentStatusMsg = other.PaymentStatusMsg;
    }
    // Combines the unknown fields of both messages.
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
    while ((tag = input.ReadTag()) != 0) {
      // ReadTag returns 0 at the end of the input, which ends parsing.
      switch(tag) {
          default:
            // Keeps unrecognised tags, or unexpected wire types, so they are written back out
            // later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            PaymentMethodExists = input.ReadBool();
            break;
          }
          case 18: {
            // A repeated field 2 is merged into the existing nested message instead of replacing
            // it, following the wire-format rule for embedded messages.
            if (paymentMethod_ == null) {
              PaymentMethod = new global::Elrator.Apps.PaymentMethod();
            }
            // ReadMessage reads the length prefix and limits nested parsing to that many bytes, so
            // the nested loop stops at the end of the embedded message.
            input.ReadMessage(PaymentMethod);
            break;
          }
          case 24: {
            // The cast is unchecked, so unknown status numbers are kept as they are.
            PaymentStatus = (global::Elrator.Apps.PaymentStatus) input.ReadEnum();
            break;
          }
          case 34: {
            // When field 4 repeats, the last string wins.
            PaymentStatusMsg = input.ReadString();
            break;
          }
        }
    }
  }
}

#endregion

#endregion Designer generated code
