/*
 * Maps each of the eighteen Meta service components to a fixed integer index and builds cached
 * Entitas matchers over those indices. MetaComponentsLookup holds the index constants, a name
 * array and a type array, and the arrays are read by position, so a component's constant, its name
 * entry and its type entry must share one position. MetaMatcher has one lazily built
 * single-component matcher per constant, each tagged with the name array, and pass-through AllOf
 * and AnyOf factories for combined queries. For example, MetaMatcher.ChatService selects entities
 * that hold the component at index 5.
 */
using _Game.Scripts.Behaviour.AnalyticServices;
using _Game.Scripts.Behaviour.avatar;

/// <summary>
/// Holds matchers over MetaEntity. Every property uses the same pattern: a private static cache
/// field, a null test, building the matcher on first read, then returning the stored object, so
/// each property gives back one shared matcher instance.
/// </summary>
public sealed class MetaMatcher {

    /// <summary>
    /// Cache for the AdHandlerService matcher. It stays null until the property below is first
    /// read, and only that getter assigns it.
    /// </summary>
    static Entitas.IMatcher<MetaEntity> _matcherAdHandlerService;

    public static Entitas.IMatcher<MetaEntity> AdHandlerService {
        get {
            // On the first read, AllOf(0) builds a matcher for index 0. Later reads skip this
            // block and return the same object.
            if (_matcherAdHandlerService == null) {
                // The cast to the concrete Matcher class is needed because componentNames is a
                // field of that class, not of the IAllOfMatcher interface that AllOf returns.
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AdHandlerService);
                // With the shared name array attached, the matcher's text form shows
                // AdHandlerService rather than the bare index 0.
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAdHandlerService = matcher;
            }

            return _matcherAdHandlerService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherAllAnalyticService;

    /// <summary>
    /// Index 1, built once on first read the same way as above.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AllAnalyticService {
        get {
            if (_matcherAllAnalyticService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AllAnalyticService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAllAnalyticService = matcher;
            }

            return _matcherAllAnalyticService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherAvatarService;

    /// <summary>
    /// Index 2, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> AvatarService {
        get {
            if (_matcherAvatarService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.AvatarService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherAvatarService = matcher;
            }

            return _matcherAvatarService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherBluetoothService;

    /// <summary>
    /// Index 3, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> BluetoothService {
        get {
            if (_matcherBluetoothService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.BluetoothService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherBluetoothService = matcher;
            }

            return _matcherBluetoothService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherCardBackService;

    /// <summary>
    /// Index 4, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> CardBackService {
        get {
            if (_matcherCardBackService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.CardBackService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherCardBackService = matcher;
            }

            return _matcherCardBackService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherChatService;

    /// <summary>
    /// Index 5, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> ChatService {
        get {
            if (_matcherChatService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.ChatService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherChatService = matcher;
            }

            return _matcherChatService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherGameConfigService;

    /// <summary>
    /// Index 6, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> GameConfigService {
        get {
            if (_matcherGameConfigService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.GameConfigService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherGameConfigService = matcher;
            }

            return _matcherGameConfigService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherGoogleAuthenticateService;

    /// <summary>
    /// Index 7, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> GoogleAuthenticateService {
        get {
            if (_matcherGoogleAuthenticateService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.GoogleAuthenticateService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherGoogleAuthenticateService = matcher;
            }

            return _matcherGoogleAuthenticateService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherInputService;

    /// <summary>
    /// Index 8, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> InputService {
        get {
            if (_matcherInputService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.InputService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherInputService = matcher;
            }

            return _matcherInputService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherLifeCycleService;

    /// <summary>
    /// Index 9, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> LifeCycleService {
        get {
            if (_matcherLifeCycleService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.LifeCycleService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherLifeCycleService = matcher;
            }

            return _matcherLifeCycleService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherMatchMakingService;

    /// <summary>
    /// Index 10, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MatchMakingService {
        get {
            if (_matcherMatchMakingService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MatchMakingService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMatchMakingService = matcher;
            }

            return _matcherMatchMakingService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherMultiPlayerService;

    /// <summary>
    /// Index 11, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> MultiPlayerService {
        get {
            if (_matcherMultiPlayerService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.MultiPlayerService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherMultiPlayerService = matcher;
            }

            return _matcherMultiPlayerService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherNotificationService;

    /// <summary>
    /// Index 12, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> NotificationService {
        get {
            if (_matcherNotificationService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.NotificationService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherNotificationService = matcher;
            }

            return _matcherNotificationService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherPlayWithFriendService;

    /// <summary>
    /// Index 13, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> PlayWithFriendService {
        get {
            if (_matcherPlayWithFriendService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.PlayWithFriendService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherPlayWithFriendService = matcher;
            }

            return _matcherPlayWithFriendService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherProfileService;

    /// <summary>
    /// Index 14, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> ProfileService {
        get {
            if (_matcherProfileService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.ProfileService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherProfileService = matcher;
            }

            return _matcherProfileService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherSaveLoadService;

    /// <summary>
    /// Index 15, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> SaveLoadService {
        get {
            if (_matcherSaveLoadService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.SaveLoadService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherSaveLoadService = matcher;
            }

            return _matcherSaveLoadService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherSoundService;

    /// <summary>
    /// Index 16, cached after the first read.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> SoundService {
        get {
            if (_matcherSoundService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.SoundService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherSoundService = matcher;
            }

            return _matcherSoundService;
        }
    }

    static Entitas.IMatcher<MetaEntity> _matcherUnityViewService;

    /// <summary>
    /// Index 17, the last index. Same build-once path.
    /// </summary>
    public static Entitas.IMatcher<MetaEntity> UnityViewService {
        get {
            if (_matcherUnityViewService == null) {
                var matcher = (Entitas.Matcher<MetaEntity>)Entitas.Matcher<MetaEntity>.AllOf(MetaComponentsLookup.UnityViewService);
                matcher.componentNames = MetaComponentsLookup.componentNames;
                _matcherUnityViewService = matcher;
            }

            return _matcherUnityViewService;
        }
    }

    /// <summary>
    /// Builds a new matcher from raw indices on every call. For example,
    /// AllOf(MetaComponentsLookup.ChatService, MetaComponentsLookup.ProfileService) matches
    /// entities holding both 5 and 14. Unlike the properties above, the result is not cached here
    /// and does not get the name array.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<MetaEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers into one that requires every listed component.
    /// AllOf(MetaMatcher.ChatService, MetaMatcher.SoundService) needs indices 5 and 16. Each call
    /// returns a new object.
    /// </summary>
    public static Entitas.IAllOfMatcher<MetaEntity> AllOf(params Entitas.IMatcher<MetaEntity>[] matchers) {
        return Entitas.Matcher<MetaEntity>.AllOf(matchers);
    }

    /// <summary>
    /// An entity matches when it holds at least one of the given indices, so AnyOf(3, 7) matches an
    /// entity that holds only index 3. Not cached.
    /// </summary>
    public static Entitas.IAnyOfMatcher<MetaEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<MetaEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Matcher-based form of AnyOf. Each call returns a new object.
    /// </summary>
    public static Entitas.IAnyOfMatcher<MetaEntity> AnyOf(params Entitas.IMatcher<MetaEntity>[] matchers) {
        return Entitas.Matcher<MetaEntity>.AnyOf(matchers);
    }
}

/// <summary>
/// Index table shared by the MetaEntity accessors and MetaMatcher. The constants run without gaps
/// from 0 to 17, so both arrays below can be indexed directly by them.
/// </summary>
public static class MetaComponentsLookup {

    /// <summary>
    /// Indices follow alphabetical order of the component names. Adding a component means
    /// renumbering every later constant and keeping both arrays in that same order.
    /// </summary>
    public const int AdHandlerService = 0;
    public const int AllAnalyticService = 1;
    public const int AvatarService = 2;
    public const int BluetoothService = 3;
    public const int CardBackService = 4;
    public const int ChatService = 5;
    public const int GameConfigService = 6;
    public const int GoogleAuthenticateService = 7;
    public const int InputService = 8;
    public const int LifeCycleService = 9;
    public const int MatchMakingService = 10;
    public const int MultiPlayerService = 11;
    public const int NotificationService = 12;
    public const int PlayWithFriendService = 13;
    public const int ProfileService = 14;
    public const int SaveLoadService = 15;
    public const int SoundService = 16;
    public const int UnityViewService = 17;

    /// <summary>
    /// Equals the number of constants above (0 through 17 gives 18) and must match the length of
    /// componentNames and componentTypes.
    /// </summary>
    public const int TotalComponents = 18;

    /// <summary>
    /// Position i holds the name for index i; for example, componentNames[7] is
    /// GoogleAuthenticateService. MetaMatcher attaches this array to each cached matcher.
    /// </summary>
    public static readonly string[] componentNames = {
        "AdHandlerService",
        "AllAnalyticService",
        "AvatarService",
        "BluetoothService",
        "CardBackService",
        "ChatService",
        "GameConfigService",
        "GoogleAuthenticateService",
        "InputService",
        "LifeCycleService",
        "MatchMakingService",
        "MultiPlayerService",
        "NotificationService",
        "PlayWithFriendService",
        "ProfileService",
        "SaveLoadService",
        "SoundService",
        "UnityViewService"
    };

    /// <summary>
    /// Position i holds the component class for index i. Some entries, such as GameConfigService
    /// and SoundService, are classes without a Component suffix, and MetaEntity casts to exactly
    /// these classes.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AdHandlerServiceComponent),
        typeof(AllAnalyticService),
        typeof(AvatarServiceComponent),
        typeof(BluetoothServiceComponent),
        typeof(CardBackServiceComponent),
        typeof(ChatServiceComponent),
        typeof(GameConfigService),
        typeof(GoogleAuthenticateServiceComponent),
        typeof(InputServiceComponent),
        typeof(LifeCycleService),
        typeof(MatchMakingServiceComponent),
        typeof(MultiPlayerServiceComponent),
        typeof(NotificationService),
        typeof(PlayWithFriendServiceComponent),
        typeof(ProfileServiceComponent),
        typeof(SaveLoadServiceComponent),
        typeof(SoundService),
        typeof(UnityViewServiceComponent)
    };
}
