/*
 * Ad display contract with settable callbacks for reward and already-downloading cases.
 */
using System;

public interface IAdHandlerService
{
    Action rewardAction { get; set; }
    Action AlreadyBeingDownloadedAction { get; set; }

    void ShowVideoAd();
    void ShowBannerAd(int delay);
    void ShowStartingAd();

}
