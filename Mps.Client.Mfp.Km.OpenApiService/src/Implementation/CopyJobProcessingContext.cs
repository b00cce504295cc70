/*
 * Carries mutable page counts and document charges for a copy job, without checking that the
 * counts agree.
 */
namespace Mps.Client.Mfp.Km.OpenApiService.Implementation {
    public class CopyJobProcessingContext {
    public int TotalPages { get; set; }
    public int TotalColorPages { get; set; }
    public int TotalMonoPages { get; set; }
    public int ProcessedPages { get; set; }

    /// <summary>
    /// Null until set, as nothing initializes it.
    /// </summary>
    public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests.DocumentChargeCollection Documents { get; set; }
  }
}
