namespace GoogleMobileAds.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Native custom template ad client interface.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Gets the template identifier.
        /// </summary>
        /// <returns>The template identifier.</returns>
        string GetTemplateId();

        /// <summary>
        /// Gets the image byte array.
        /// </summary>
        /// <returns>The image byte array.</returns>
        /// <param name="key">Template key that can be obtained from list of
        /// available asset names. See also:
        /// <see cref="GetAvailableAssetNames">GetAvailableAssetNames</see> </param>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Gets the available asset names.
        /// </summary>
        /// <returns>The available asset names.</returns>
        List<string> GetAvailableAssetNames();

        /// <summary>
        ///  Gets the text value associated with this ad for the specified
        ///  template key.
        /// </summary>
        /// <returns>The text.</returns>
        /// <param name="key">Template key that can be obtained from list of
        /// available asset names. See also:
        /// <see cref="GetAvailableAssetNames">GetAvailableAssetNames</see> </param>
        string GetText(string key);

        /// <summary>
        /// Performs the click action associated with this ad for the specified custom
        /// asset.
        /// </summary>
        /// <param name="assetName">Template key that can be obtained from list of
        /// available asset names. See also:
        /// <see cref="GetAvailableAssetNames">GetAvailableAssetNames</see> </param>
        void PerformClick(string assetName);

        /// <summary>
        /// Must be called when native ad is displayed to record impression.
        /// </summary>
        void RecordImpression();
    }
}
