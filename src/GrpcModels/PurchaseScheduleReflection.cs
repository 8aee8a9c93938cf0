/*
 * Builds the protobuf file descriptor for the single PurchaseSchedule message, with its
 * SubmitOrderTime and SubmitOrderDeadline properties. It exposes the descriptor for
 * Google.Protobuf reflection through a static field that is filled on first use.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tobacco.Automation.GrpcModels {
  /// <summary>Holder for reflection information generated from PurchaseSchedule.proto</summary>
  public static class PurchaseScheduleReflection {
    #region Descriptor
    /// <summary>File descriptor for PurchaseSchedule.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before first use. A failure while decoding or building the descriptor surfaces as
    /// a TypeInitializationException on that access and on every later one.
    /// </summary>
    static PurchaseScheduleReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZQdXJjaGFzZVNjaGVkdWxlLnByb3RvEiFUb2JhY2NvQXV0b21hdGlvblB1",
            "cmNoYXNlU2NoZWR1bGUiSAoQUHVyY2hhc2VTY2hlZHVsZRIXCg9TdWJtaXRP",
            "cmRlclRpbWUYASABKAMSGwoTU3VibWl0T3JkZXJEZWFkbGluZRgCIAEoA0Ig",
            "qgIdVG9iYWNjby5BdXRvbWF0aW9uLkdycGNNb2RlbHNiBnByb3RvMw=="));
      // The two property names are bound to the message's fields in the order given, and the empty
      // array means no other proto files are imported.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Tobacco.Automation.GrpcModels.PurchaseSchedule), global::Tobacco.Automation.GrpcModels.PurchaseSchedule.Parser, new[]{ "SubmitOrderTime", "SubmitOrderDeadline" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
