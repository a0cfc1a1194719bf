/// <summary>
/// Callbacks for the three outcomes of a video ad: success, skip and error.
/// </summary>
public interface IAdEventHandler
{
    void OnVideoAdSuccess();

    void OnVideoAdSkip();

    void OnVideoAdError();
}
