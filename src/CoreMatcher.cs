/*
 * Exposes one lazily built, cached Entitas matcher per Core component index, each requiring just
 * that single component, plus pass-through helpers for combining indices or matchers. Every
 * property follows the same steps. On the first read it asks Matcher<CoreEntity>.AllOf for the
 * index taken from CoreComponentsLookup, attaches the lookup's componentNames array so the matcher
 * prints readable names, and stores the result in its private static field. From then on it
 * returns that same instance. No property depends on another, so they can be read in any order;
 * the only shared input is CoreComponentsLookup, whose indices and names are read at build time.
 * The AllOf and AnyOf methods at the end hand their arguments straight to Entitas.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds only static members: callers read its properties without creating an instance, and sealed
/// stops subclasses from adding matchers of their own.
/// </summary>
public sealed class CoreMatcher {

    /// <summary>
    /// Cache for the Abandon matcher; it stays null until the property's first read and afterwards
    /// holds the named instance built there.
    /// </summary>
    static Entitas.IMatcher<CoreEntity> _matcherAbandon;

    /// <summary>
    /// Each read returns a matcher that accepts an entity only when it carries the Abandon
    /// component index; every later property repeats these exact steps with its own field and
    /// index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> Abandon {
        get {
            // Null means not built yet, so only the first read pays for the allocation; later
            // reads jump straight to the return.
            if (_matcherAbandon == null) {
                // AllOf hands back the IAllOfMatcher interface, which has no componentNames
                // member, so the result is cast to the concrete Matcher<CoreEntity> class to reach
                // that field.
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.Abandon);
                // Attaching the lookup's name array lets the matcher's text form show component
                // names instead of raw index numbers; this assigns the array reference, so every
                // matcher in this class points at the same array.
                matcher.componentNames = CoreComponentsLookup.componentNames;
                // The field is set only after the names are attached, so once the cache is
                // non-null it holds a fully prepared matcher.
                _matcherAbandon = matcher;
            }

            // The same instance comes back on every read, so callers comparing matchers by
            // reference see one object per component.
            return _matcherAbandon;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherAbandonListener;

    /// <summary>
    /// Selects entities holding the AbandonListener index only; it shares no index with Abandon, so
    /// an entity that has Abandon alone is not matched here.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> AbandonListener {
        get {
            if (_matcherAbandonListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.AbandonListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherAbandonListener = matcher;
            }

            return _matcherAbandonListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherAdAlreadyBeinDownloaded;

    /// <summary>
    /// Single-index matcher for AdAlreadyBeinDownloaded, cached in its own static field so reading
    /// it from several places yields the one object built on first use.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> AdAlreadyBeinDownloaded {
        get {
            if (_matcherAdAlreadyBeinDownloaded == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.AdAlreadyBeinDownloaded);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherAdAlreadyBeinDownloaded = matcher;
            }

            return _matcherAdAlreadyBeinDownloaded;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherAdAlreadyBeinDownloadedListener;

    /// <summary>
    /// Counterpart for AdAlreadyBeinDownloadedListener; to demand both this index and
    /// AdAlreadyBeinDownloaded, pass both properties to the AllOf(IMatcher[]) overload at the end
    /// of the class.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> AdAlreadyBeinDownloadedListener {
        get {
            if (_matcherAdAlreadyBeinDownloadedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.AdAlreadyBeinDownloadedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherAdAlreadyBeinDownloadedListener = matcher;
            }

            return _matcherAdAlreadyBeinDownloadedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherAlreadyRewardedFromRate;

    /// <summary>
    /// Accepts an entity exactly when AlreadyRewardedFromRate is among its components; other
    /// components the entity carries do not affect the result, since only the all-of index is set.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> AlreadyRewardedFromRate {
        get {
            if (_matcherAlreadyRewardedFromRate == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.AlreadyRewardedFromRate);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherAlreadyRewardedFromRate = matcher;
            }

            return _matcherAlreadyRewardedFromRate;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherAlreadyRewardedFromRateListener;

    /// <summary>
    /// Built from the AlreadyRewardedFromRateListener index, not the AlreadyRewardedFromRate one,
    /// so the two cached matchers select different sets of entities.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> AlreadyRewardedFromRateListener {
        get {
            if (_matcherAlreadyRewardedFromRateListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.AlreadyRewardedFromRateListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherAlreadyRewardedFromRateListener = matcher;
            }

            return _matcherAlreadyRewardedFromRateListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherBannerAdPriority;

    /// <summary>
    /// Only matcher in this class that refers to the BannerAdPriority index; unlike most of its
    /// neighbours it has no listener counterpart declared here.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> BannerAdPriority {
        get {
            if (_matcherBannerAdPriority == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.BannerAdPriority);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherBannerAdPriority = matcher;
            }

            return _matcherBannerAdPriority;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherBuyAvatarRequest;

    /// <summary>
    /// Lazily built matcher for BuyAvatarRequest; the property has no setter, so its cached field
    /// can change only inside this getter.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> BuyAvatarRequest {
        get {
            if (_matcherBuyAvatarRequest == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.BuyAvatarRequest);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherBuyAvatarRequest = matcher;
            }

            return _matcherBuyAvatarRequest;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherBuyAvatarRequestListener;

    /// <summary>
    /// Matches holders of BuyAvatarRequestListener; because it is named from the shared lookup
    /// array, printing it shows that component's name rather than its number.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> BuyAvatarRequestListener {
        get {
            if (_matcherBuyAvatarRequestListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.BuyAvatarRequestListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherBuyAvatarRequestListener = matcher;
            }

            return _matcherBuyAvatarRequestListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherBuyAvatarSuccessful;

    /// <summary>
    /// Requires the BuyAvatarSuccessful index alone; no listener matcher for this component appears
    /// in this class, unlike BuyAvatarRequest just above.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> BuyAvatarSuccessful {
        get {
            if (_matcherBuyAvatarSuccessful == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.BuyAvatarSuccessful);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherBuyAvatarSuccessful = matcher;
            }

            return _matcherBuyAvatarSuccessful;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherCardBackNotificationAllowed;

    /// <summary>
    /// First read creates the CardBackNotificationAllowed matcher and every later read returns it
    /// unchanged; its listener matcher follows directly below.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> CardBackNotificationAllowed {
        get {
            if (_matcherCardBackNotificationAllowed == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.CardBackNotificationAllowed);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherCardBackNotificationAllowed = matcher;
            }

            return _matcherCardBackNotificationAllowed;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherCardBackNotificationAllowedListener;

    /// <summary>
    /// Matches CardBackNotificationAllowedListener holders; combine it with
    /// CardBackNotificationAllowed through AllOf(IMatcher[]) when an entity must carry both
    /// components.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> CardBackNotificationAllowedListener {
        get {
            if (_matcherCardBackNotificationAllowedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.CardBackNotificationAllowedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherCardBackNotificationAllowedListener = matcher;
            }

            return _matcherCardBackNotificationAllowedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherCardBackPanel;

    /// <summary>
    /// Single-component matcher for CardBackPanel with no listener companion in this class; like
    /// the rest, it never changes once cached.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> CardBackPanel {
        get {
            if (_matcherCardBackPanel == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.CardBackPanel);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherCardBackPanel = matcher;
            }

            return _matcherCardBackPanel;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherCardBackRewardedFromVideo;

    /// <summary>
    /// Picks entities carrying CardBackRewardedFromVideo; the index is read from
    /// CoreComponentsLookup, so if the lookup numbers components differently, this matcher follows
    /// without any edit here.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> CardBackRewardedFromVideo {
        get {
            if (_matcherCardBackRewardedFromVideo == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.CardBackRewardedFromVideo);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherCardBackRewardedFromVideo = matcher;
            }

            return _matcherCardBackRewardedFromVideo;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherCardBackRewardedFromVideoListener;

    /// <summary>
    /// Paired by name with CardBackRewardedFromVideo but independent of it: reading either property
    /// never builds the other.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> CardBackRewardedFromVideoListener {
        get {
            if (_matcherCardBackRewardedFromVideoListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.CardBackRewardedFromVideoListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherCardBackRewardedFromVideoListener = matcher;
            }

            return _matcherCardBackRewardedFromVideoListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherConnectToGooglePlease;

    /// <summary>
    /// Matcher for ConnectToGooglePlease built on demand; if this getter is never read, no matcher
    /// object is ever created for that index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> ConnectToGooglePlease {
        get {
            if (_matcherConnectToGooglePlease == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.ConnectToGooglePlease);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherConnectToGooglePlease = matcher;
            }

            return _matcherConnectToGooglePlease;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherConnectToGooglePleaseListener;

    /// <summary>
    /// ConnectToGooglePleaseListener matcher; passing this and ConnectToGooglePlease to
    /// AnyOf(IMatcher[]) would instead accept entities holding either one.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> ConnectToGooglePleaseListener {
        get {
            if (_matcherConnectToGooglePleaseListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.ConnectToGooglePleaseListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherConnectToGooglePleaseListener = matcher;
            }

            return _matcherConnectToGooglePleaseListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherCurrentAvatar;

    /// <summary>
    /// Accepts entities that hold CurrentAvatar; the matcher itself places no limit on how many
    /// entities qualify, that depends on the context it is used with.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> CurrentAvatar {
        get {
            if (_matcherCurrentAvatar == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.CurrentAvatar);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherCurrentAvatar = matcher;
            }

            return _matcherCurrentAvatar;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherCurrentAvatarListener;

    /// <summary>
    /// CurrentAvatarListener matcher, cached in a field separate from CurrentAvatar's so that each
    /// keeps its own index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> CurrentAvatarListener {
        get {
            if (_matcherCurrentAvatarListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.CurrentAvatarListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherCurrentAvatarListener = matcher;
            }

            return _matcherCurrentAvatarListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherCurrentCardBack;

    /// <summary>
    /// Matcher for the CurrentCardBack index; as with every property here, an entity missing that
    /// component fails the match whatever else it carries.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> CurrentCardBack {
        get {
            if (_matcherCurrentCardBack == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.CurrentCardBack);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherCurrentCardBack = matcher;
            }

            return _matcherCurrentCardBack;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherCurrentCardBackListener;

    /// <summary>
    /// Selects CurrentCardBackListener holders; CurrentCardBack has this listener matcher but no
    /// removed-listener matcher in this class.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> CurrentCardBackListener {
        get {
            if (_matcherCurrentCardBackListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.CurrentCardBackListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherCurrentCardBackListener = matcher;
            }

            return _matcherCurrentCardBackListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherDeltaTime;

    /// <summary>
    /// DeltaTime has only this one matcher here, with no listener variant; the cached object is
    /// shared by every caller.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> DeltaTime {
        get {
            if (_matcherDeltaTime == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.DeltaTime);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherDeltaTime = matcher;
            }

            return _matcherDeltaTime;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherDisplayName;

    /// <summary>
    /// Built on first access from the DisplayName index, then reused; the listener matcher for the
    /// same component follows.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> DisplayName {
        get {
            if (_matcherDisplayName == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.DisplayName);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherDisplayName = matcher;
            }

            return _matcherDisplayName;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherDisplayNameListener;

    /// <summary>
    /// Matches DisplayNameListener alone, so an entity with DisplayName but without
    /// DisplayNameListener is rejected.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> DisplayNameListener {
        get {
            if (_matcherDisplayNameListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.DisplayNameListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherDisplayNameListener = matcher;
            }

            return _matcherDisplayNameListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherDownloadGPGS;

    /// <summary>
    /// Single-index matcher for DownloadGPGS; its componentNames is the lookup's whole name array,
    /// which the matcher indexes with its one component index when printing.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> DownloadGPGS {
        get {
            if (_matcherDownloadGPGS == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.DownloadGPGS);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherDownloadGPGS = matcher;
            }

            return _matcherDownloadGPGS;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherDownloadGPGSListener;

    /// <summary>
    /// DownloadGPGSListener counterpart, following the same null check, build, naming and store
    /// sequence as its partner above.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> DownloadGPGSListener {
        get {
            if (_matcherDownloadGPGSListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.DownloadGPGSListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherDownloadGPGSListener = matcher;
            }

            return _matcherDownloadGPGSListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherFreeCoinPanelPrizeForRate;

    /// <summary>
    /// Matcher requiring FreeCoinPanelPrizeForRate; after its first read, repeated lookups cost
    /// only a null check.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> FreeCoinPanelPrizeForRate {
        get {
            if (_matcherFreeCoinPanelPrizeForRate == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.FreeCoinPanelPrizeForRate);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherFreeCoinPanelPrizeForRate = matcher;
            }

            return _matcherFreeCoinPanelPrizeForRate;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherFreeCoinPanelPrizeForRateListener;

    /// <summary>
    /// For FreeCoinPanelPrizeForRateListener holders; its index differs from
    /// FreeCoinPanelPrizeForRate's, so neither matcher can stand in for the other.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> FreeCoinPanelPrizeForRateListener {
        get {
            if (_matcherFreeCoinPanelPrizeForRateListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.FreeCoinPanelPrizeForRateListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherFreeCoinPanelPrizeForRateListener = matcher;
            }

            return _matcherFreeCoinPanelPrizeForRateListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherFriendPlayWithFriendNumber;

    /// <summary>
    /// Selects entities carrying FriendPlayWithFriendNumber; MyPlayWithFriendNumber further down
    /// uses its own, separate index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> FriendPlayWithFriendNumber {
        get {
            if (_matcherFriendPlayWithFriendNumber == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.FriendPlayWithFriendNumber);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherFriendPlayWithFriendNumber = matcher;
            }

            return _matcherFriendPlayWithFriendNumber;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherFriendPlayWithFriendNumberListener;

    /// <summary>
    /// FriendPlayWithFriendNumberListener matcher; an entity needs that exact component, holding
    /// FriendPlayWithFriendNumber is not enough.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> FriendPlayWithFriendNumberListener {
        get {
            if (_matcherFriendPlayWithFriendNumberListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.FriendPlayWithFriendNumberListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherFriendPlayWithFriendNumberListener = matcher;
            }

            return _matcherFriendPlayWithFriendNumberListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherGoogleAuthenticated;

    /// <summary>
    /// Accepts entities carrying GoogleAuthenticated; built once, then the same reference is handed
    /// out.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> GoogleAuthenticated {
        get {
            if (_matcherGoogleAuthenticated == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.GoogleAuthenticated);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherGoogleAuthenticated = matcher;
            }

            return _matcherGoogleAuthenticated;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherGoogleAuthenticatedListener;

    /// <summary>
    /// Listener partner of GoogleAuthenticated, built from GoogleAuthenticatedListener's own index
    /// in the lookup.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> GoogleAuthenticatedListener {
        get {
            if (_matcherGoogleAuthenticatedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.GoogleAuthenticatedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherGoogleAuthenticatedListener = matcher;
            }

            return _matcherGoogleAuthenticatedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherInstagramClicked;

    /// <summary>
    /// InstagramClicked has no listener matcher in this class; this single cached matcher is the
    /// only one here that uses its index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> InstagramClicked {
        get {
            if (_matcherInstagramClicked == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.InstagramClicked);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherInstagramClicked = matcher;
            }

            return _matcherInstagramClicked;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherInternetAvailable;

    /// <summary>
    /// InternetAvailable is one of the components with three matchers here: this plain one, a
    /// listener one and a removed-listener one, each on its own index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> InternetAvailable {
        get {
            if (_matcherInternetAvailable == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.InternetAvailable);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherInternetAvailable = matcher;
            }

            return _matcherInternetAvailable;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherInternetAvailableListener;

    /// <summary>
    /// Second of the InternetAvailable trio; it matches the InternetAvailableListener index only.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> InternetAvailableListener {
        get {
            if (_matcherInternetAvailableListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.InternetAvailableListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherInternetAvailableListener = matcher;
            }

            return _matcherInternetAvailableListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherInternetAvailableRemovedListener;

    /// <summary>
    /// Third of the InternetAvailable trio; InternetAvailableRemovedListener shares no index with
    /// the other two, so each of the three selects its own entities.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> InternetAvailableRemovedListener {
        get {
            if (_matcherInternetAvailableRemovedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.InternetAvailableRemovedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherInternetAvailableRemovedListener = matcher;
            }

            return _matcherInternetAvailableRemovedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherInternetDisconnected;

    /// <summary>
    /// Matcher for InternetDisconnected, whose index is separate from InternetAvailable's and
    /// NoInternet's; an entity can satisfy any mix of them.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> InternetDisconnected {
        get {
            if (_matcherInternetDisconnected == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.InternetDisconnected);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherInternetDisconnected = matcher;
            }

            return _matcherInternetDisconnected;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherInternetDisconnectedListener;

    /// <summary>
    /// InternetDisconnectedListener matcher; unlike InternetAvailable, InternetDisconnected has no
    /// removed-listener matcher here.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> InternetDisconnectedListener {
        get {
            if (_matcherInternetDisconnectedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.InternetDisconnectedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherInternetDisconnectedListener = matcher;
            }

            return _matcherInternetDisconnectedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMainMenuCore;

    /// <summary>
    /// Requires MainMenuCore; the cast and naming happen once, on the first read.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MainMenuCore {
        get {
            if (_matcherMainMenuCore == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MainMenuCore);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMainMenuCore = matcher;
            }

            return _matcherMainMenuCore;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMainMenuCoreListener;

    /// <summary>
    /// MainMenuCoreListener matcher, cached independently of MainMenuCore.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MainMenuCoreListener {
        get {
            if (_matcherMainMenuCoreListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MainMenuCoreListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMainMenuCoreListener = matcher;
            }

            return _matcherMainMenuCoreListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherManualChangeTurn;

    /// <summary>
    /// ManualChangeTurn is matched only by this property; no listener counterpart is declared for
    /// it in this class.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> ManualChangeTurn {
        get {
            if (_matcherManualChangeTurn == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.ManualChangeTurn);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherManualChangeTurn = matcher;
            }

            return _matcherManualChangeTurn;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMatchMakingTimer;

    /// <summary>
    /// Matcher for MatchMakingTimer, which uses an index distinct from Timer's below and has no
    /// listener matcher of its own here.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MatchMakingTimer {
        get {
            if (_matcherMatchMakingTimer == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MatchMakingTimer);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMatchMakingTimer = matcher;
            }

            return _matcherMatchMakingTimer;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMusicEnable;

    /// <summary>
    /// MusicEnable heads another trio of plain, listener and removed-listener matchers; this one
    /// needs MusicEnable itself.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MusicEnable {
        get {
            if (_matcherMusicEnable == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MusicEnable);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMusicEnable = matcher;
            }

            return _matcherMusicEnable;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMusicEnableListener;

    /// <summary>
    /// Matches MusicEnableListener holders; an entity with only MusicEnable fails it.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MusicEnableListener {
        get {
            if (_matcherMusicEnableListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MusicEnableListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMusicEnableListener = matcher;
            }

            return _matcherMusicEnableListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMusicEnableRemovedListener;

    /// <summary>
    /// MusicEnableRemovedListener matcher; to require it together with MusicEnableListener, combine
    /// the two through AllOf(IMatcher[]).
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MusicEnableRemovedListener {
        get {
            if (_matcherMusicEnableRemovedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MusicEnableRemovedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMusicEnableRemovedListener = matcher;
            }

            return _matcherMusicEnableRemovedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMuteChat;

    /// <summary>
    /// MuteChat also comes with listener and removed-listener matchers; this plain one checks just
    /// the MuteChat index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MuteChat {
        get {
            if (_matcherMuteChat == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MuteChat);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMuteChat = matcher;
            }

            return _matcherMuteChat;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMuteChatListener;

    /// <summary>
    /// MuteChatListener matcher, built and cached exactly like MuteChat's.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MuteChatListener {
        get {
            if (_matcherMuteChatListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MuteChatListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMuteChatListener = matcher;
            }

            return _matcherMuteChatListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMuteChatRemovedListener;

    /// <summary>
    /// Requires MuteChatRemovedListener alone; entities with only MuteChat or only MuteChatListener
    /// fail it.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MuteChatRemovedListener {
        get {
            if (_matcherMuteChatRemovedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MuteChatRemovedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMuteChatRemovedListener = matcher;
            }

            return _matcherMuteChatRemovedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMyInstagram;

    /// <summary>
    /// Accepts entities that hold MyInstagram; OpponentInstagram further down is a different index
    /// and needs its own matcher.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MyInstagram {
        get {
            if (_matcherMyInstagram == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MyInstagram);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMyInstagram = matcher;
            }

            return _matcherMyInstagram;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMyInstagramListener;

    /// <summary>
    /// MyInstagramListener matcher; cached after the first read like every property here.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MyInstagramListener {
        get {
            if (_matcherMyInstagramListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MyInstagramListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMyInstagramListener = matcher;
            }

            return _matcherMyInstagramListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMyPlayWithFriendNumber;

    /// <summary>
    /// Matcher for MyPlayWithFriendNumber, independent of FriendPlayWithFriendNumber above.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MyPlayWithFriendNumber {
        get {
            if (_matcherMyPlayWithFriendNumber == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MyPlayWithFriendNumber);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMyPlayWithFriendNumber = matcher;
            }

            return _matcherMyPlayWithFriendNumber;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMyPlayWithFriendNumberListener;

    /// <summary>
    /// MyPlayWithFriendNumberListener counterpart, keyed on its own lookup index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MyPlayWithFriendNumberListener {
        get {
            if (_matcherMyPlayWithFriendNumberListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MyPlayWithFriendNumberListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMyPlayWithFriendNumberListener = matcher;
            }

            return _matcherMyPlayWithFriendNumberListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMyProfilePublic;

    /// <summary>
    /// MyProfilePublic starts a trio mirrored later by OpponentProfilePublic's; this one needs
    /// MyProfilePublic only.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MyProfilePublic {
        get {
            if (_matcherMyProfilePublic == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MyProfilePublic);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMyProfilePublic = matcher;
            }

            return _matcherMyProfilePublic;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMyProfilePublicListener;

    /// <summary>
    /// Listener matcher for MyProfilePublic, requiring MyProfilePublicListener.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MyProfilePublicListener {
        get {
            if (_matcherMyProfilePublicListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MyProfilePublicListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMyProfilePublicListener = matcher;
            }

            return _matcherMyProfilePublicListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMyProfilePublicRemovedListener;

    /// <summary>
    /// MyProfilePublicRemovedListener matcher, the third of its trio; no shared index means no
    /// overlap with the other two by construction.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MyProfilePublicRemovedListener {
        get {
            if (_matcherMyProfilePublicRemovedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MyProfilePublicRemovedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMyProfilePublicRemovedListener = matcher;
            }

            return _matcherMyProfilePublicRemovedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMyState;

    /// <summary>
    /// Requires MyState; OpponentState further down is matched separately.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MyState {
        get {
            if (_matcherMyState == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MyState);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMyState = matcher;
            }

            return _matcherMyState;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMyStateListener;

    /// <summary>
    /// MyStateListener matcher; only that listener index is checked.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MyStateListener {
        get {
            if (_matcherMyStateListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MyStateListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMyStateListener = matcher;
            }

            return _matcherMyStateListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMyTelegram;

    /// <summary>
    /// Matcher for MyTelegram, cached in its own field; OpponentTelegram uses a different index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MyTelegram {
        get {
            if (_matcherMyTelegram == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MyTelegram);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMyTelegram = matcher;
            }

            return _matcherMyTelegram;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMyTelegramListener;

    /// <summary>
    /// MyTelegramListener matcher, with no removed-listener sibling in this class.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MyTelegramListener {
        get {
            if (_matcherMyTelegramListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MyTelegramListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMyTelegramListener = matcher;
            }

            return _matcherMyTelegramListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMyWins;

    /// <summary>
    /// Accepts entities carrying MyWins; OpponentWins has its own matcher further down.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MyWins {
        get {
            if (_matcherMyWins == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MyWins);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMyWins = matcher;
            }

            return _matcherMyWins;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherMyWinsListener;

    /// <summary>
    /// MyWinsListener matcher built from the lookup's MyWinsListener index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> MyWinsListener {
        get {
            if (_matcherMyWinsListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.MyWinsListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherMyWinsListener = matcher;
            }

            return _matcherMyWinsListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherNoInternet;

    /// <summary>
    /// Matcher for NoInternet, separate from InternetAvailable and InternetDisconnected; nothing
    /// here stops one entity from holding several of them.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> NoInternet {
        get {
            if (_matcherNoInternet == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.NoInternet);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherNoInternet = matcher;
            }

            return _matcherNoInternet;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherNoInternetListener;

    /// <summary>
    /// NoInternetListener matcher, cached after its first read.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> NoInternetListener {
        get {
            if (_matcherNoInternetListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.NoInternetListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherNoInternetListener = matcher;
            }

            return _matcherNoInternetListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOfflineGameClicked;

    /// <summary>
    /// OfflineGameClicked has only this matcher here and no listener counterpart.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OfflineGameClicked {
        get {
            if (_matcherOfflineGameClicked == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OfflineGameClicked);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOfflineGameClicked = matcher;
            }

            return _matcherOfflineGameClicked;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOnlinePlayer;

    /// <summary>
    /// Requires OnlinePlayer; OnlinePlayerId just below is a different index and is not implied by
    /// this match.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OnlinePlayer {
        get {
            if (_matcherOnlinePlayer == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OnlinePlayer);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOnlinePlayer = matcher;
            }

            return _matcherOnlinePlayer;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOnlinePlayerId;

    /// <summary>
    /// OnlinePlayerId has no listener matcher in this class; an entity can hold it without
    /// OnlinePlayer, and this matcher would still accept it.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OnlinePlayerId {
        get {
            if (_matcherOnlinePlayerId == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OnlinePlayerId);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOnlinePlayerId = matcher;
            }

            return _matcherOnlinePlayerId;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOnlinePlayerListener;

    /// <summary>
    /// OnlinePlayerListener matcher; it belongs with OnlinePlayer, not OnlinePlayerId, which sits
    /// between them.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OnlinePlayerListener {
        get {
            if (_matcherOnlinePlayerListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OnlinePlayerListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOnlinePlayerListener = matcher;
            }

            return _matcherOnlinePlayerListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOnlineRandomSeed;

    /// <summary>
    /// Single matcher for OnlineRandomSeed, with no listener companion declared here.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OnlineRandomSeed {
        get {
            if (_matcherOnlineRandomSeed == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OnlineRandomSeed);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOnlineRandomSeed = matcher;
            }

            return _matcherOnlineRandomSeed;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentAvatar;

    /// <summary>
    /// Accepts entities holding OpponentAvatar; CurrentAvatar and OwnedAvatars are matched by their
    /// own properties.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentAvatar {
        get {
            if (_matcherOpponentAvatar == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentAvatar);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentAvatar = matcher;
            }

            return _matcherOpponentAvatar;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentAvatarListener;

    /// <summary>
    /// OpponentAvatarListener matcher, independent of OpponentAvatar's cache.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentAvatarListener {
        get {
            if (_matcherOpponentAvatarListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentAvatarListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentAvatarListener = matcher;
            }

            return _matcherOpponentAvatarListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentCardBack;

    /// <summary>
    /// Matcher for OpponentCardBack, distinct from CurrentCardBack and OwnedCardBack.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentCardBack {
        get {
            if (_matcherOpponentCardBack == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentCardBack);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentCardBack = matcher;
            }

            return _matcherOpponentCardBack;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentCardBackListener;

    /// <summary>
    /// OpponentCardBackListener matcher; only that listener index is required.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentCardBackListener {
        get {
            if (_matcherOpponentCardBackListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentCardBackListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentCardBackListener = matcher;
            }

            return _matcherOpponentCardBackListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentInstagram;

    /// <summary>
    /// Requires OpponentInstagram; the cached instance is reused on every later read.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentInstagram {
        get {
            if (_matcherOpponentInstagram == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentInstagram);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentInstagram = matcher;
            }

            return _matcherOpponentInstagram;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentInstagramListener;

    /// <summary>
    /// OpponentInstagramListener matcher, built once from its own lookup index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentInstagramListener {
        get {
            if (_matcherOpponentInstagramListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentInstagramListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentInstagramListener = matcher;
            }

            return _matcherOpponentInstagramListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentName;

    /// <summary>
    /// Matcher for OpponentName; PlayerName and DisplayName each have separate properties.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentName {
        get {
            if (_matcherOpponentName == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentName);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentName = matcher;
            }

            return _matcherOpponentName;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentNameListener;

    /// <summary>
    /// OpponentNameListener matcher, cached like its partner above.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentNameListener {
        get {
            if (_matcherOpponentNameListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentNameListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentNameListener = matcher;
            }

            return _matcherOpponentNameListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentProfilePublic;

    /// <summary>
    /// OpponentProfilePublic heads the opponent-side trio of plain, listener and removed-listener
    /// matchers; this one checks OpponentProfilePublic only.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentProfilePublic {
        get {
            if (_matcherOpponentProfilePublic == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentProfilePublic);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentProfilePublic = matcher;
            }

            return _matcherOpponentProfilePublic;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentProfilePublicListener;

    /// <summary>
    /// Listener matcher of the OpponentProfilePublic trio, keyed on OpponentProfilePublicListener.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentProfilePublicListener {
        get {
            if (_matcherOpponentProfilePublicListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentProfilePublicListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentProfilePublicListener = matcher;
            }

            return _matcherOpponentProfilePublicListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentProfilePublicRemovedListener;

    /// <summary>
    /// Removed-listener matcher of the OpponentProfilePublic trio; it accepts entities holding
    /// OpponentProfilePublicRemovedListener whatever else they carry.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentProfilePublicRemovedListener {
        get {
            if (_matcherOpponentProfilePublicRemovedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentProfilePublicRemovedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentProfilePublicRemovedListener = matcher;
            }

            return _matcherOpponentProfilePublicRemovedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentState;

    /// <summary>
    /// Requires OpponentState, independent of MyState's matcher.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentState {
        get {
            if (_matcherOpponentState == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentState);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentState = matcher;
            }

            return _matcherOpponentState;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentStateListener;

    /// <summary>
    /// OpponentStateListener matcher, built on first read and then shared.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentStateListener {
        get {
            if (_matcherOpponentStateListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentStateListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentStateListener = matcher;
            }

            return _matcherOpponentStateListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentTelegram;

    /// <summary>
    /// Matcher for OpponentTelegram; cached in its own static field.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentTelegram {
        get {
            if (_matcherOpponentTelegram == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentTelegram);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentTelegram = matcher;
            }

            return _matcherOpponentTelegram;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentTelegramListener;

    /// <summary>
    /// OpponentTelegramListener matcher, separate from OpponentTelegram's.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentTelegramListener {
        get {
            if (_matcherOpponentTelegramListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentTelegramListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentTelegramListener = matcher;
            }

            return _matcherOpponentTelegramListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentWins;

    /// <summary>
    /// Accepts entities carrying OpponentWins; MyWins is matched elsewhere.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentWins {
        get {
            if (_matcherOpponentWins == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentWins);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentWins = matcher;
            }

            return _matcherOpponentWins;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOpponentWinsListener;

    /// <summary>
    /// OpponentWinsListener matcher; only that listener index matters.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OpponentWinsListener {
        get {
            if (_matcherOpponentWinsListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OpponentWinsListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOpponentWinsListener = matcher;
            }

            return _matcherOpponentWinsListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOwnedAvatars;

    /// <summary>
    /// Requires OwnedAvatars; the matcher checks presence of the component, not any value it holds.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OwnedAvatars {
        get {
            if (_matcherOwnedAvatars == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OwnedAvatars);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOwnedAvatars = matcher;
            }

            return _matcherOwnedAvatars;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOwnedAvatarsListener;

    /// <summary>
    /// OwnedAvatarsListener matcher, cached after first use.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OwnedAvatarsListener {
        get {
            if (_matcherOwnedAvatarsListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OwnedAvatarsListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOwnedAvatarsListener = matcher;
            }

            return _matcherOwnedAvatarsListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOwnedCardBack;

    /// <summary>
    /// Matcher for OwnedCardBack, again checking presence only, never the component's contents.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OwnedCardBack {
        get {
            if (_matcherOwnedCardBack == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OwnedCardBack);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOwnedCardBack = matcher;
            }

            return _matcherOwnedCardBack;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherOwnedCardBackListener;

    /// <summary>
    /// OwnedCardBackListener matcher built from its own lookup index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> OwnedCardBackListener {
        get {
            if (_matcherOwnedCardBackListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.OwnedCardBackListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherOwnedCardBackListener = matcher;
            }

            return _matcherOwnedCardBackListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayBannerAd;

    /// <summary>
    /// PlayBannerAd has this single matcher and no listener here; BannerAdPriority near the top is
    /// a separate index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayBannerAd {
        get {
            if (_matcherPlayBannerAd == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayBannerAd);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayBannerAd = matcher;
            }

            return _matcherPlayBannerAd;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayerName;

    /// <summary>
    /// Requires PlayerName; OpponentName and DisplayName use other indices.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayerName {
        get {
            if (_matcherPlayerName == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayerName);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayerName = matcher;
            }

            return _matcherPlayerName;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayerNameListener;

    /// <summary>
    /// PlayerNameListener matcher, cached independently of PlayerName.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayerNameListener {
        get {
            if (_matcherPlayerNameListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayerNameListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayerNameListener = matcher;
            }

            return _matcherPlayerNameListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayerStatistics;

    /// <summary>
    /// Single matcher for PlayerStatistics, with no listener matcher declared in this class.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayerStatistics {
        get {
            if (_matcherPlayerStatistics == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayerStatistics);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayerStatistics = matcher;
            }

            return _matcherPlayerStatistics;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabAuthenticate;

    /// <summary>
    /// PlayfabAuthenticate matcher; like the other Playfab-named components without listeners, it
    /// is the only property here using its index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabAuthenticate {
        get {
            if (_matcherPlayfabAuthenticate == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabAuthenticate);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabAuthenticate = matcher;
            }

            return _matcherPlayfabAuthenticate;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabCatalogItems;

    /// <summary>
    /// Matcher for PlayfabCatalogItems, built once and reused, with no listener variant.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabCatalogItems {
        get {
            if (_matcherPlayfabCatalogItems == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabCatalogItems);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabCatalogItems = matcher;
            }

            return _matcherPlayfabCatalogItems;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabCatalogVersion;

    /// <summary>
    /// Requires PlayfabCatalogVersion; separate from PlayfabCatalogItems, so holding one does not
    /// satisfy the other.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabCatalogVersion {
        get {
            if (_matcherPlayfabCatalogVersion == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabCatalogVersion);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabCatalogVersion = matcher;
            }

            return _matcherPlayfabCatalogVersion;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfab;

    /// <summary>
    /// Matcher for the component named Playfab itself, which has an index of its own apart from
    /// every Playfab-prefixed component.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> Playfab {
        get {
            if (_matcherPlayfab == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.Playfab);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfab = matcher;
            }

            return _matcherPlayfab;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabEntityToken;

    /// <summary>
    /// PlayfabEntityToken matcher, cached with no listener counterpart here.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabEntityToken {
        get {
            if (_matcherPlayfabEntityToken == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabEntityToken);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabEntityToken = matcher;
            }

            return _matcherPlayfabEntityToken;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabId;

    /// <summary>
    /// Requires PlayfabId, one of the few Playfab-named components with a listener matcher in this
    /// class.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabId {
        get {
            if (_matcherPlayfabId == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabId);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabId = matcher;
            }

            return _matcherPlayfabId;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabIdListener;

    /// <summary>
    /// PlayfabIdListener matcher; an entity holding PlayfabId alone fails it.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabIdListener {
        get {
            if (_matcherPlayfabIdListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabIdListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabIdListener = matcher;
            }

            return _matcherPlayfabIdListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabNewPlayer;

    /// <summary>
    /// Matcher for PlayfabNewPlayer, built on first access and then shared.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabNewPlayer {
        get {
            if (_matcherPlayfabNewPlayer == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabNewPlayer);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabNewPlayer = matcher;
            }

            return _matcherPlayfabNewPlayer;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabSerializerPlugin;

    /// <summary>
    /// PlayfabSerializerPlugin matcher, checking that single index and nothing else.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabSerializerPlugin {
        get {
            if (_matcherPlayfabSerializerPlugin == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabSerializerPlugin);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabSerializerPlugin = matcher;
            }

            return _matcherPlayfabSerializerPlugin;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabStoreId;

    /// <summary>
    /// Requires PlayfabStoreId, independent of PlayfabStoreItems below.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabStoreId {
        get {
            if (_matcherPlayfabStoreId == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabStoreId);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabStoreId = matcher;
            }

            return _matcherPlayfabStoreId;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabStoreItems;

    /// <summary>
    /// Matcher for PlayfabStoreItems, whose listener matcher follows.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabStoreItems {
        get {
            if (_matcherPlayfabStoreItems == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabStoreItems);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabStoreItems = matcher;
            }

            return _matcherPlayfabStoreItems;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabStoreItemsListener;

    /// <summary>
    /// PlayfabStoreItemsListener matcher, built from its own lookup index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabStoreItemsListener {
        get {
            if (_matcherPlayfabStoreItemsListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabStoreItemsListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabStoreItemsListener = matcher;
            }

            return _matcherPlayfabStoreItemsListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabTitleData;

    /// <summary>
    /// PlayfabTitleData matcher, with no listener counterpart in this class.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabTitleData {
        get {
            if (_matcherPlayfabTitleData == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabTitleData);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabTitleData = matcher;
            }

            return _matcherPlayfabTitleData;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabUserData;

    /// <summary>
    /// Requires PlayfabUserData; PlayfabUserInventory is matched separately.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabUserData {
        get {
            if (_matcherPlayfabUserData == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabUserData);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabUserData = matcher;
            }

            return _matcherPlayfabUserData;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabUserInventory;

    /// <summary>
    /// Matcher for PlayfabUserInventory, paired with the listener matcher below.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabUserInventory {
        get {
            if (_matcherPlayfabUserInventory == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabUserInventory);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabUserInventory = matcher;
            }

            return _matcherPlayfabUserInventory;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabUserInventoryListener;

    /// <summary>
    /// PlayfabUserInventoryListener matcher; cached after its first read.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabUserInventoryListener {
        get {
            if (_matcherPlayfabUserInventoryListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabUserInventoryListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabUserInventoryListener = matcher;
            }

            return _matcherPlayfabUserInventoryListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabVirtualCurrency;

    /// <summary>
    /// Requires PlayfabVirtualCurrency; the recharge-time component below uses a different index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabVirtualCurrency {
        get {
            if (_matcherPlayfabVirtualCurrency == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabVirtualCurrency);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabVirtualCurrency = matcher;
            }

            return _matcherPlayfabVirtualCurrency;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayfabVirtualCurrencyRechargeTime;

    /// <summary>
    /// Matcher for PlayfabVirtualCurrencyRechargeTime, independent of PlayfabVirtualCurrency.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayfabVirtualCurrencyRechargeTime {
        get {
            if (_matcherPlayfabVirtualCurrencyRechargeTime == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayfabVirtualCurrencyRechargeTime);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayfabVirtualCurrencyRechargeTime = matcher;
            }

            return _matcherPlayfabVirtualCurrencyRechargeTime;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayVideoAd;

    /// <summary>
    /// PlayVideoAd matcher; PlayVideoAdForCardBack is a separate index with its own property.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayVideoAd {
        get {
            if (_matcherPlayVideoAd == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayVideoAd);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayVideoAd = matcher;
            }

            return _matcherPlayVideoAd;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayVideoAdForCardBack;

    /// <summary>
    /// Requires PlayVideoAdForCardBack only; an entity holding PlayVideoAd alone does not match.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayVideoAdForCardBack {
        get {
            if (_matcherPlayVideoAdForCardBack == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayVideoAdForCardBack);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayVideoAdForCardBack = matcher;
            }

            return _matcherPlayVideoAdForCardBack;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPlayWithFriendClicked;

    /// <summary>
    /// Single matcher for PlayWithFriendClicked, with no listener variant here.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PlayWithFriendClicked {
        get {
            if (_matcherPlayWithFriendClicked == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PlayWithFriendClicked);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPlayWithFriendClicked = matcher;
            }

            return _matcherPlayWithFriendClicked;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPleaseCancelMatchMaking;

    /// <summary>
    /// Requires PleaseCancelMatchMaking; its listener matcher follows.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PleaseCancelMatchMaking {
        get {
            if (_matcherPleaseCancelMatchMaking == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PleaseCancelMatchMaking);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPleaseCancelMatchMaking = matcher;
            }

            return _matcherPleaseCancelMatchMaking;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherPleaseCancelMatchMakingListener;

    /// <summary>
    /// PleaseCancelMatchMakingListener matcher, cached in its own field.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> PleaseCancelMatchMakingListener {
        get {
            if (_matcherPleaseCancelMatchMakingListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.PleaseCancelMatchMakingListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherPleaseCancelMatchMakingListener = matcher;
            }

            return _matcherPleaseCancelMatchMakingListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherRateFreeCoin;

    /// <summary>
    /// Matcher for RateFreeCoin, separate from FreeCoinPanelPrizeForRate and
    /// AlreadyRewardedFromRate.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> RateFreeCoin {
        get {
            if (_matcherRateFreeCoin == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.RateFreeCoin);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherRateFreeCoin = matcher;
            }

            return _matcherRateFreeCoin;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherReferraledByPlayer;

    /// <summary>
    /// ReferraledByPlayer heads another plain, listener and removed-listener trio; this one needs
    /// ReferraledByPlayer.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> ReferraledByPlayer {
        get {
            if (_matcherReferraledByPlayer == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.ReferraledByPlayer);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherReferraledByPlayer = matcher;
            }

            return _matcherReferraledByPlayer;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherReferraledByPlayerListener;

    /// <summary>
    /// Listener matcher of the ReferraledByPlayer trio.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> ReferraledByPlayerListener {
        get {
            if (_matcherReferraledByPlayerListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.ReferraledByPlayerListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherReferraledByPlayerListener = matcher;
            }

            return _matcherReferraledByPlayerListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherReferraledByPlayerRemovedListener;

    /// <summary>
    /// ReferraledByPlayerRemovedListener matcher, sharing no index with the other two of its trio.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> ReferraledByPlayerRemovedListener {
        get {
            if (_matcherReferraledByPlayerRemovedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.ReferraledByPlayerRemovedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherReferraledByPlayerRemovedListener = matcher;
            }

            return _matcherReferraledByPlayerRemovedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherReMatchRequest;

    /// <summary>
    /// ReMatchRequest also has all three matchers; this plain one requires ReMatchRequest itself.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> ReMatchRequest {
        get {
            if (_matcherReMatchRequest == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.ReMatchRequest);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherReMatchRequest = matcher;
            }

            return _matcherReMatchRequest;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherReMatchRequestListener;

    /// <summary>
    /// ReMatchRequestListener matcher, built and cached like its partner.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> ReMatchRequestListener {
        get {
            if (_matcherReMatchRequestListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.ReMatchRequestListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherReMatchRequestListener = matcher;
            }

            return _matcherReMatchRequestListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherReMatchRequestRemovedListener;

    /// <summary>
    /// ReMatchRequestRemovedListener matcher; combine with ReMatchRequestListener through
    /// AllOf(IMatcher[]) if both must be present.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> ReMatchRequestRemovedListener {
        get {
            if (_matcherReMatchRequestRemovedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.ReMatchRequestRemovedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherReMatchRequestRemovedListener = matcher;
            }

            return _matcherReMatchRequestRemovedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherResetGameContext;

    /// <summary>
    /// Requires ResetGameContext; the matcher checks only that this component is present on the
    /// entity.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> ResetGameContext {
        get {
            if (_matcherResetGameContext == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.ResetGameContext);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherResetGameContext = matcher;
            }

            return _matcherResetGameContext;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherResetGameContextListener;

    /// <summary>
    /// ResetGameContextListener matcher, keyed on its own index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> ResetGameContextListener {
        get {
            if (_matcherResetGameContextListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.ResetGameContextListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherResetGameContextListener = matcher;
            }

            return _matcherResetGameContextListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherSarbazSoorAvailable;

    /// <summary>
    /// Single matcher for SarbazSoorAvailable, with no listener counterpart declared here.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> SarbazSoorAvailable {
        get {
            if (_matcherSarbazSoorAvailable == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.SarbazSoorAvailable);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherSarbazSoorAvailable = matcher;
            }

            return _matcherSarbazSoorAvailable;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherSelf;

    /// <summary>
    /// Matcher for the Self component, cached like every other; no listener variant exists for it
    /// in this class.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> Self {
        get {
            if (_matcherSelf == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.Self);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherSelf = matcher;
            }

            return _matcherSelf;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherSfxSoundEnable;

    /// <summary>
    /// SfxSoundEnable is the last plain, listener and removed-listener trio before
    /// UnlockingCardBackAllowed; this one needs SfxSoundEnable.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> SfxSoundEnable {
        get {
            if (_matcherSfxSoundEnable == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.SfxSoundEnable);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherSfxSoundEnable = matcher;
            }

            return _matcherSfxSoundEnable;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherSfxSoundEnableListener;

    /// <summary>
    /// SfxSoundEnableListener matcher; MusicEnable's listener is a different index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> SfxSoundEnableListener {
        get {
            if (_matcherSfxSoundEnableListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.SfxSoundEnableListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherSfxSoundEnableListener = matcher;
            }

            return _matcherSfxSoundEnableListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherSfxSoundEnableRemovedListener;

    /// <summary>
    /// SfxSoundEnableRemovedListener matcher, third of its trio.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> SfxSoundEnableRemovedListener {
        get {
            if (_matcherSfxSoundEnableRemovedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.SfxSoundEnableRemovedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherSfxSoundEnableRemovedListener = matcher;
            }

            return _matcherSfxSoundEnableRemovedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherStateClicked;

    /// <summary>
    /// StateClicked has only this matcher here; MyState and OpponentState are separate indices.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> StateClicked {
        get {
            if (_matcherStateClicked == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.StateClicked);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherStateClicked = matcher;
            }

            return _matcherStateClicked;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherTelegramClicked;

    /// <summary>
    /// Single matcher for TelegramClicked, separate from MyTelegram and OpponentTelegram.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> TelegramClicked {
        get {
            if (_matcherTelegramClicked == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.TelegramClicked);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherTelegramClicked = matcher;
            }

            return _matcherTelegramClicked;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherTimer;

    /// <summary>
    /// Requires Timer; MatchMakingTimer further up is a different index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> Timer {
        get {
            if (_matcherTimer == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.Timer);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherTimer = matcher;
            }

            return _matcherTimer;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherTimerListener;

    /// <summary>
    /// TimerListener matcher, cached after its first read.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> TimerListener {
        get {
            if (_matcherTimerListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.TimerListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherTimerListener = matcher;
            }

            return _matcherTimerListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherUnlockingCardBackAllowed;

    /// <summary>
    /// UnlockingCardBackAllowed heads the final plain, listener and removed-listener trio; this one
    /// needs UnlockingCardBackAllowed.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> UnlockingCardBackAllowed {
        get {
            if (_matcherUnlockingCardBackAllowed == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.UnlockingCardBackAllowed);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherUnlockingCardBackAllowed = matcher;
            }

            return _matcherUnlockingCardBackAllowed;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherUnlockingCardBackAllowedListener;

    /// <summary>
    /// Listener matcher of the UnlockingCardBackAllowed trio.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> UnlockingCardBackAllowedListener {
        get {
            if (_matcherUnlockingCardBackAllowedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.UnlockingCardBackAllowedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherUnlockingCardBackAllowedListener = matcher;
            }

            return _matcherUnlockingCardBackAllowedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherUnlockingCardBackAllowedRemovedListener;

    /// <summary>
    /// UnlockingCardBackAllowedRemovedListener matcher; like every property here, it holds exactly
    /// one index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> UnlockingCardBackAllowedRemovedListener {
        get {
            if (_matcherUnlockingCardBackAllowedRemovedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.UnlockingCardBackAllowedRemovedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherUnlockingCardBackAllowedRemovedListener = matcher;
            }

            return _matcherUnlockingCardBackAllowedRemovedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherVideoAdAlreadyBeingDownloaded;

    /// <summary>
    /// Requires VideoAdAlreadyBeingDownloaded, an index separate from the similarly named
    /// AdAlreadyBeinDownloaded near the top.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> VideoAdAlreadyBeingDownloaded {
        get {
            if (_matcherVideoAdAlreadyBeingDownloaded == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.VideoAdAlreadyBeingDownloaded);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherVideoAdAlreadyBeingDownloaded = matcher;
            }

            return _matcherVideoAdAlreadyBeingDownloaded;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherVideoAdAlreadyBeingDownloadedListener;

    /// <summary>
    /// VideoAdAlreadyBeingDownloadedListener matcher, distinct from
    /// AdAlreadyBeinDownloadedListener.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> VideoAdAlreadyBeingDownloadedListener {
        get {
            if (_matcherVideoAdAlreadyBeingDownloadedListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.VideoAdAlreadyBeingDownloadedListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherVideoAdAlreadyBeingDownloadedListener = matcher;
            }

            return _matcherVideoAdAlreadyBeingDownloadedListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherWinner;

    /// <summary>
    /// Matcher for Winner, built once and returned by reference thereafter.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> Winner {
        get {
            if (_matcherWinner == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.Winner);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherWinner = matcher;
            }

            return _matcherWinner;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherWinnerListener;

    /// <summary>
    /// WinnerListener matcher, keyed on its own lookup index.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> WinnerListener {
        get {
            if (_matcherWinnerListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.WinnerListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherWinnerListener = matcher;
            }

            return _matcherWinnerListener;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherYouGotAbandon;

    /// <summary>
    /// Requires YouGotAbandon, which is a separate index from Abandon; neither matcher accepts
    /// entities holding only the other.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> YouGotAbandon {
        get {
            if (_matcherYouGotAbandon == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.YouGotAbandon);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherYouGotAbandon = matcher;
            }

            return _matcherYouGotAbandon;
        }
    }

    static Entitas.IMatcher<CoreEntity> _matcherYouGotAbandonListener;

    /// <summary>
    /// YouGotAbandonListener matcher, the last cached property before the pass-through helpers.
    /// </summary>
    public static Entitas.IMatcher<CoreEntity> YouGotAbandonListener {
        get {
            if (_matcherYouGotAbandonListener == null) {
                var matcher = (Entitas.Matcher<CoreEntity>)Entitas.Matcher<CoreEntity>.AllOf(CoreComponentsLookup.YouGotAbandonListener);
                matcher.componentNames = CoreComponentsLookup.componentNames;
                _matcherYouGotAbandonListener = matcher;
            }

            return _matcherYouGotAbandonListener;
        }
    }

    /// <summary>
    /// Forwards raw component indices to Entitas, which drops duplicate indices, so AllOf(i, i)
    /// matches the same entities as AllOf(i); no names are attached, so the result prints bare
    /// numbers.
    /// </summary>
    public static Entitas.IAllOfMatcher<CoreEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<CoreEntity>.AllOf(indices);
    }

    /// <summary>
    /// Merges the single index of each given matcher into one all-of matcher; for example
    /// AllOf(CoreMatcher.Timer, CoreMatcher.DeltaTime) accepts only entities carrying both
    /// components. Entitas expects each passed matcher to hold exactly one index, which every
    /// property above does.
    /// </summary>
    public static Entitas.IAllOfMatcher<CoreEntity> AllOf(params Entitas.IMatcher<CoreEntity>[] matchers) {
        return Entitas.Matcher<CoreEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Any-of form for raw indices: an entity matches if it has at least one of them; duplicates
    /// collapse as in AllOf.
    /// </summary>
    public static Entitas.IAnyOfMatcher<CoreEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<CoreEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Any-of form for single-index matchers; for example AnyOf(CoreMatcher.NoInternet,
    /// CoreMatcher.InternetDisconnected) accepts an entity holding either component or both.
    /// </summary>
    public static Entitas.IAnyOfMatcher<CoreEntity> AnyOf(params Entitas.IMatcher<CoreEntity>[] matchers) {
        return Entitas.Matcher<CoreEntity>.AnyOf(matchers);
    }
}
