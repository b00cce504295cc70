namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library
{
    /// <summary>
    /// Delegete to deal with JobLog status notice preparation completion.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Information of JobLog status notice preparation completion.</param>
    public delegate void NotifyJobLogStatusEventHandler(object sender, DevExtNotifyJobLogStatusEventArgs e);
}
