using System;

namespace Intermec.DataCollection
{
    #region DocumentCapture event handlers

    /// <summary>
    /// Handles the Capture event of a DocumentCapture component.
    /// </summary>
    public delegate void DocumentCaptureEventHandler(object sender, DocumentCaptureEventArgs e);

    /// <summary>
    /// Handles the Guidance event of a DocumentCapture component.
    /// </summary>
    public delegate void DocumentCaptureGuidanceEventHandler(object sender, GuidanceEventArgs e);

    /// <summary>
    /// Handles the Error event of a DocumentCapture component.
    /// </summary>
    public delegate void DocumentCaptureErrorEventHandler(object sender, ErrorEventArgs e);

    /// <summary>
    /// Handles the SnapshotCapture event of a DocumentCapture component.
    /// </summary>
    public delegate void SnapshotEventHandler(object sender, DocumentSnapshotCaptureEventArgs e);

    /// <summary>
    /// Handles the SignatureCapture event of a DocumentCapture component.
    /// </summary>
    public delegate void DocumentSignatureEventHandler(object sender, DocumentSignatureCaptureEventArgs e);

    #endregion
}
