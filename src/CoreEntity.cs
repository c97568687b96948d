/*
 * Gives CoreEntity, an Entitas entity, a typed member for each component slot named by a
 * CoreComponentsLookup constant, so callers never deal with raw indexes or casts. Value components
 * get a getter, a has-check, and Add, Replace and Remove methods. Each of those fetches an
 * instance through CreateComponent, writes the field and passes the instance to the entity. Flag
 * components are a bool property that fills or clears a slot with a pooled instance or a shared
 * static one. Listener components wrap a List of observer interfaces, and the single-item
 * overloads edit that list in place and then push it back through Replace. Every state lives in a
 * slot, so check the has-property before any getter, call Add only on an empty slot, and call
 * Remove only on a filled one.
 */
using System.Collections.Generic;
using _Game.Scripts.Behaviour.avatar;

/// <summary>
/// Sealed core-context entity. It stores nothing in instance fields of its own; every member reads
/// or writes a slot indexed by a CoreComponentsLookup constant, and the only fields declared here
/// are the static flag instances.
/// </summary>
public sealed class CoreEntity : Entitas.Entity {

    /// <summary>
    /// Casts whatever sits in the Abandon slot, so read it only after hasAbandon is true. The
    /// object returned is the live component, and assigning its value field directly changes the
    /// stored number without going through ReplaceComponent, so Entitas sees no change.
    /// </summary>
    public AbandonComponent abandon { get { return (AbandonComponent)GetComponent(CoreComponentsLookup.Abandon); } }
    public bool hasAbandon { get { return HasComponent(CoreComponentsLookup.Abandon); } }

    /// <summary>
    /// CreateComponent in Entitas pops an AbandonComponent left in this index's pool by an earlier
    /// removal, or builds a new one. Because a pooled instance can still hold an old number, the
    /// value is always written before use. Call only while hasAbandon is false, because Entitas's
    /// AddComponent refuses an index that is already filled.
    /// </summary>
    public void AddAbandon(int newValue) {
        var index = CoreComponentsLookup.Abandon;
        var component = (AbandonComponent)CreateComponent(index, typeof(AbandonComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Prepares an instance the same way as AddAbandon, but ReplaceComponent works on both states:
    /// it adds to an empty slot and swaps instances in a filled one. Example: AddAbandon(2) then
    /// ReplaceAbandon(5) leaves abandon.value at 5 in a different component object. Nothing
    /// compares old and new, so ReplaceAbandon(5) twice still performs two replacements.
    /// </summary>
    public void ReplaceAbandon(int newValue) {
        var index = CoreComponentsLookup.Abandon;
        var component = (AbandonComponent)CreateComponent(index, typeof(AbandonComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Empties the slot, so call only while hasAbandon is true. Entitas puts the removed instance
    /// back into this index's pool, and the next CreateComponent for Abandon can hand that same
    /// object out again.
    /// </summary>
    public void RemoveAbandon() {
        RemoveComponent(CoreComponentsLookup.Abandon);
    }

    /// <summary>
    /// The listener component wraps a List of IAbandonListener. The list object is what the
    /// single-item overloads below carry from one component instance to the next.
    /// </summary>
    public AbandonListenerComponent abandonListener { get { return (AbandonListenerComponent)GetComponent(CoreComponentsLookup.AbandonListener); } }
    public bool hasAbandonListener { get { return HasComponent(CoreComponentsLookup.AbandonListener); } }

    /// <summary>
    /// Stores the caller's list reference as given, not a copy. Later edits the caller makes to
    /// that list therefore show up through abandonListener.value without any replace. An empty list
    /// is stored as is.
    /// </summary>
    public void AddAbandonListener(List<IAbandonListener> newValue) {
        var index = CoreComponentsLookup.AbandonListener;
        var component = (AbandonListenerComponent)CreateComponent(index, typeof(AbandonListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new component pointing at newValue and works whether or not the slot was filled.
    /// Both single-item overloads end here.
    /// </summary>
    public void ReplaceAbandonListener(List<IAbandonListener> newValue) {
        var index = CoreComponentsLookup.AbandonListener;
        var component = (AbandonListenerComponent)CreateComponent(index, typeof(AbandonListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAbandonListener() {
        RemoveComponent(CoreComponentsLookup.AbandonListener);
    }

    /// <summary>
    /// Appends one observer. From an empty slot, AddAbandonListener(a) makes a new list [a], and
    /// the replace adds the component. AddAbandonListener(b) then reuses that same list object,
    /// making it [a, b], and wraps it in a fresh component. Nothing checks for duplicates, so
    /// adding a again gives [a, b, a].
    /// </summary>
    public void AddAbandonListener(IAbandonListener value) {
        var listeners = hasAbandonListener
            ? abandonListener.value
            : new List<IAbandonListener>();
        listeners.Add(value);
        // The list was already changed in place, but this replace is what records the change on
        // the slot. Without it the observers would be edited with no component change at all.
        ReplaceAbandonListener(listeners);
    }

    /// <summary>
    /// The first line reads abandonListener directly, so call only while hasAbandonListener is
    /// true.
    /// </summary>
    public void RemoveAbandonListener(IAbandonListener value, bool removeComponentWhenEmpty = true) {
        var listeners = abandonListener.value;
        // List.Remove deletes only the first equal entry and returns false without throwing when
        // there is none; either way the method goes on. With [a, b, a], removing a leaves [b, a].
        listeners.Remove(value);
        // With the default true, the removal that empties the list also clears the slot: [b] minus
        // b gives Count 0, and hasAbandonListener becomes false. Passing false keeps a component
        // holding an empty list, which a later AddAbandonListener reuses instead of creating a new
        // list.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAbandonListener();
        } else {
            ReplaceAbandonListener(listeners);
        }
    }

    /// <summary>
    /// One static instance shared by every CoreEntity. It is used only when this index's pool is
    /// empty, so the same object can sit in many entities at once, and any field written on it
    /// would be seen by all of them.
    /// </summary>
    static readonly AdAlreadyBeinDownloadedComponent adAlreadyBeinDownloadedComponent = new AdAlreadyBeinDownloadedComponent();

    /// <summary>
    /// The bool is whether the slot is filled: true means a component is present, false means the
    /// slot is empty.
    /// </summary>
    public bool isAdAlreadyBeinDownloaded {
        get { return HasComponent(CoreComponentsLookup.AdAlreadyBeinDownloaded); }
        set {
            // Returns early when the entity is already in the requested state. Setting true twice,
            // or false on an empty slot, therefore never reaches AddComponent or RemoveComponent,
            // which Entitas rejects in those cases.
            if (value != isAdAlreadyBeinDownloaded) {
                var index = CoreComponentsLookup.AdAlreadyBeinDownloaded;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Takes an instance left in the pool by an earlier removal if there is one;
                    // otherwise it falls back to the shared static instance.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : adAlreadyBeinDownloadedComponent;

                    AddComponent(index, component);
                } else {
                    // The removed instance goes to this index's pool, so the next true pops it
                    // back. The shared static object can travel through the pool this way too.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for the AdAlreadyBeinDownloaded slot, handled the same way as the Abandon
    /// listeners: read it only when hasAdAlreadyBeinDownloadedListener is true.
    /// </summary>
    public AdAlreadyBeinDownloadedListenerComponent adAlreadyBeinDownloadedListener { get { return (AdAlreadyBeinDownloadedListenerComponent)GetComponent(CoreComponentsLookup.AdAlreadyBeinDownloadedListener); } }
    public bool hasAdAlreadyBeinDownloadedListener { get { return HasComponent(CoreComponentsLookup.AdAlreadyBeinDownloadedListener); } }

    /// <summary>
    /// Use only on an empty listener slot. The list reference is kept, not copied.
    /// </summary>
    public void AddAdAlreadyBeinDownloadedListener(List<IAdAlreadyBeinDownloadedListener> newValue) {
        var index = CoreComponentsLookup.AdAlreadyBeinDownloadedListener;
        var component = (AdAlreadyBeinDownloadedListenerComponent)CreateComponent(index, typeof(AdAlreadyBeinDownloadedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAdAlreadyBeinDownloadedListener(List<IAdAlreadyBeinDownloadedListener> newValue) {
        var index = CoreComponentsLookup.AdAlreadyBeinDownloadedListener;
        var component = (AdAlreadyBeinDownloadedListenerComponent)CreateComponent(index, typeof(AdAlreadyBeinDownloadedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAdAlreadyBeinDownloadedListener() {
        RemoveComponent(CoreComponentsLookup.AdAlreadyBeinDownloadedListener);
    }

    /// <summary>
    /// Starts a new list only when no listener component exists yet; otherwise it appends to the
    /// existing list object. The replace that follows runs in both cases.
    /// </summary>
    public void AddAdAlreadyBeinDownloadedListener(IAdAlreadyBeinDownloadedListener value) {
        var listeners = hasAdAlreadyBeinDownloadedListener
            ? adAlreadyBeinDownloadedListener.value
            : new List<IAdAlreadyBeinDownloadedListener>();
        listeners.Add(value);
        ReplaceAdAlreadyBeinDownloadedListener(listeners);
    }

    /// <summary>
    /// Needs the listener component to be present. Removing an observer that was never added leaves
    /// the list unchanged but still replaces the component.
    /// </summary>
    public void RemoveAdAlreadyBeinDownloadedListener(IAdAlreadyBeinDownloadedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = adAlreadyBeinDownloadedListener.value;
        listeners.Remove(value);
        // If removeComponentWhenEmpty is false and the last observer goes, the slot keeps a
        // component with Count 0 and hasAdAlreadyBeinDownloadedListener stays true.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAdAlreadyBeinDownloadedListener();
        } else {
            ReplaceAdAlreadyBeinDownloadedListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the AlreadyRewardedFromRate flag; it is used whenever this
    /// index's pool is empty at the moment the flag turns on.
    /// </summary>
    static readonly AlreadyRewardedFromRateComponent alreadyRewardedFromRateComponent = new AlreadyRewardedFromRateComponent();

    /// <summary>
    /// Reading the flag is just HasComponent. Writing it adds or removes a component only when the
    /// value actually changes.
    /// </summary>
    public bool isAlreadyRewardedFromRate {
        get { return HasComponent(CoreComponentsLookup.AlreadyRewardedFromRate); }
        set {
            // Example: while isAlreadyRewardedFromRate is false, setting it to false does nothing;
            // setting it to true adds a component; setting true again is skipped by this
            // comparison.
            if (value != isAlreadyRewardedFromRate) {
                var index = CoreComponentsLookup.AlreadyRewardedFromRate;
                if (value) {
                    // The pool belongs to the index, not to the entity, so an instance removed
                    // from one entity can be popped here for another.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : alreadyRewardedFromRateComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// List of IAlreadyRewardedFromRateListener. Read it only when the has-check is true.
    /// </summary>
    public AlreadyRewardedFromRateListenerComponent alreadyRewardedFromRateListener { get { return (AlreadyRewardedFromRateListenerComponent)GetComponent(CoreComponentsLookup.AlreadyRewardedFromRateListener); } }
    public bool hasAlreadyRewardedFromRateListener { get { return HasComponent(CoreComponentsLookup.AlreadyRewardedFromRateListener); } }

    /// <summary>
    /// Refuses a filled slot, as every Add here does. For incremental registration use the
    /// single-item overload, which works on either state.
    /// </summary>
    public void AddAlreadyRewardedFromRateListener(List<IAlreadyRewardedFromRateListener> newValue) {
        var index = CoreComponentsLookup.AlreadyRewardedFromRateListener;
        var component = (AlreadyRewardedFromRateListenerComponent)CreateComponent(index, typeof(AlreadyRewardedFromRateListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAlreadyRewardedFromRateListener(List<IAlreadyRewardedFromRateListener> newValue) {
        var index = CoreComponentsLookup.AlreadyRewardedFromRateListener;
        var component = (AlreadyRewardedFromRateListenerComponent)CreateComponent(index, typeof(AlreadyRewardedFromRateListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAlreadyRewardedFromRateListener() {
        RemoveComponent(CoreComponentsLookup.AlreadyRewardedFromRateListener);
    }

    /// <summary>
    /// First call creates the list; later calls grow it. Three calls with x, y, z give [x, y, z] in
    /// registration order, since List.Add appends at the end.
    /// </summary>
    public void AddAlreadyRewardedFromRateListener(IAlreadyRewardedFromRateListener value) {
        var listeners = hasAlreadyRewardedFromRateListener
            ? alreadyRewardedFromRateListener.value
            : new List<IAlreadyRewardedFromRateListener>();
        listeners.Add(value);
        ReplaceAlreadyRewardedFromRateListener(listeners);
    }

    /// <summary>
    /// Call only while hasAlreadyRewardedFromRateListener is true; otherwise the first line has no
    /// component to read.
    /// </summary>
    public void RemoveAlreadyRewardedFromRateListener(IAlreadyRewardedFromRateListener value, bool removeComponentWhenEmpty = true) {
        var listeners = alreadyRewardedFromRateListener.value;
        listeners.Remove(value);
        // Both conditions are needed to clear the slot: the flag argument must be true and the
        // list must be empty after the removal.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAlreadyRewardedFromRateListener();
        } else {
            ReplaceAlreadyRewardedFromRateListener(listeners);
        }
    }

    /// <summary>
    /// Holds one string. The value is stored as given, and nothing here checks it for null or
    /// empty.
    /// </summary>
    public BannerAdPriorityComponent bannerAdPriority { get { return (BannerAdPriorityComponent)GetComponent(CoreComponentsLookup.BannerAdPriority); } }
    public bool hasBannerAdPriority { get { return HasComponent(CoreComponentsLookup.BannerAdPriority); } }

    /// <summary>
    /// Use on an empty slot only. For an entity that may already carry a banner priority,
    /// ReplaceBannerAdPriority covers both states.
    /// </summary>
    public void AddBannerAdPriority(string newValue) {
        var index = CoreComponentsLookup.BannerAdPriority;
        var component = (BannerAdPriorityComponent)CreateComponent(index, typeof(BannerAdPriorityComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces even when newValue equals the current string, since there is no comparison.
    /// </summary>
    public void ReplaceBannerAdPriority(string newValue) {
        var index = CoreComponentsLookup.BannerAdPriority;
        var component = (BannerAdPriorityComponent)CreateComponent(index, typeof(BannerAdPriorityComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the BannerAdPriority slot; the entity must have it.
    /// </summary>
    public void RemoveBannerAdPriority() {
        RemoveComponent(CoreComponentsLookup.BannerAdPriority);
    }

    /// <summary>
    /// Reads the pending avatarID. Check hasBuyAvatarRequest first, because an empty slot has
    /// nothing to cast.
    /// </summary>
    public BuyAvatarRequestComponent buyAvatarRequest { get { return (BuyAvatarRequestComponent)GetComponent(CoreComponentsLookup.BuyAvatarRequest); } }
    public bool hasBuyAvatarRequest { get { return HasComponent(CoreComponentsLookup.BuyAvatarRequest); } }

    /// <summary>
    /// Writes newAvatarID into the instance before AddComponent, so whoever sees the add finds the
    /// id already set.
    /// </summary>
    public void AddBuyAvatarRequest(int newAvatarID) {
        var index = CoreComponentsLookup.BuyAvatarRequest;
        var component = (BuyAvatarRequestComponent)CreateComponent(index, typeof(BuyAvatarRequestComponent));
        component.avatarID = newAvatarID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: ReplaceBuyAvatarRequest(7) on an entity without the component adds it with avatarID
    /// 7; a second call with 9 swaps in an instance with avatarID 9.
    /// </summary>
    public void ReplaceBuyAvatarRequest(int newAvatarID) {
        var index = CoreComponentsLookup.BuyAvatarRequest;
        var component = (BuyAvatarRequestComponent)CreateComponent(index, typeof(BuyAvatarRequestComponent));
        component.avatarID = newAvatarID;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Needs the slot filled; the instance goes back to the BuyAvatarRequest pool.
    /// </summary>
    public void RemoveBuyAvatarRequest() {
        RemoveComponent(CoreComponentsLookup.BuyAvatarRequest);
    }

    /// <summary>
    /// Observer list for BuyAvatarRequest; the component only wraps the List.
    /// </summary>
    public BuyAvatarRequestListenerComponent buyAvatarRequestListener { get { return (BuyAvatarRequestListenerComponent)GetComponent(CoreComponentsLookup.BuyAvatarRequestListener); } }
    public bool hasBuyAvatarRequestListener { get { return HasComponent(CoreComponentsLookup.BuyAvatarRequestListener); } }

    /// <summary>
    /// Add with a whole list and no existing component. The list object becomes shared with the
    /// caller.
    /// </summary>
    public void AddBuyAvatarRequestListener(List<IBuyAvatarRequestListener> newValue) {
        var index = CoreComponentsLookup.BuyAvatarRequestListener;
        var component = (BuyAvatarRequestListenerComponent)CreateComponent(index, typeof(BuyAvatarRequestListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBuyAvatarRequestListener(List<IBuyAvatarRequestListener> newValue) {
        var index = CoreComponentsLookup.BuyAvatarRequestListener;
        var component = (BuyAvatarRequestListenerComponent)CreateComponent(index, typeof(BuyAvatarRequestListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuyAvatarRequestListener() {
        RemoveComponent(CoreComponentsLookup.BuyAvatarRequestListener);
    }

    /// <summary>
    /// Reuses the existing list when there is one. Each call ends in
    /// ReplaceBuyAvatarRequestListener even if value is null, since List.Add accepts null for
    /// reference types.
    /// </summary>
    public void AddBuyAvatarRequestListener(IBuyAvatarRequestListener value) {
        var listeners = hasBuyAvatarRequestListener
            ? buyAvatarRequestListener.value
            : new List<IBuyAvatarRequestListener>();
        listeners.Add(value);
        ReplaceBuyAvatarRequestListener(listeners);
    }

    /// <summary>
    /// Precondition: hasBuyAvatarRequestListener is true.
    /// </summary>
    public void RemoveBuyAvatarRequestListener(IBuyAvatarRequestListener value, bool removeComponentWhenEmpty = true) {
        var listeners = buyAvatarRequestListener.value;
        listeners.Remove(value);
        // With one observer left and the default argument, removing it gives Count 0 and clears
        // the slot; with two left the slot stays and holds one.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveBuyAvatarRequestListener();
        } else {
            ReplaceBuyAvatarRequestListener(listeners);
        }
    }

    /// <summary>
    /// The id field of the successful-purchase component; read it only after
    /// hasBuyAvatarSuccessful.
    /// </summary>
    public BuyAvatarSuccessfulComponent buyAvatarSuccessful { get { return (BuyAvatarSuccessfulComponent)GetComponent(CoreComponentsLookup.BuyAvatarSuccessful); } }
    public bool hasBuyAvatarSuccessful { get { return HasComponent(CoreComponentsLookup.BuyAvatarSuccessful); } }

    /// <summary>
    /// Fails on a filled slot; ReplaceBuyAvatarSuccessful is the call that tolerates both states.
    /// </summary>
    public void AddBuyAvatarSuccessful(int newAvatarID) {
        var index = CoreComponentsLookup.BuyAvatarSuccessful;
        var component = (BuyAvatarSuccessfulComponent)CreateComponent(index, typeof(BuyAvatarSuccessfulComponent));
        component.avatarID = newAvatarID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Writing the same id again still swaps component instances.
    /// </summary>
    public void ReplaceBuyAvatarSuccessful(int newAvatarID) {
        var index = CoreComponentsLookup.BuyAvatarSuccessful;
        var component = (BuyAvatarSuccessfulComponent)CreateComponent(index, typeof(BuyAvatarSuccessfulComponent));
        component.avatarID = newAvatarID;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears BuyAvatarSuccessful; the slot must be filled.
    /// </summary>
    public void RemoveBuyAvatarSuccessful() {
        RemoveComponent(CoreComponentsLookup.BuyAvatarSuccessful);
    }

    /// <summary>
    /// Shared fallback for the CardBackNotificationAllowed flag. Its type is
    /// CardBackNotificationAllowed itself, with no Component suffix.
    /// </summary>
    static readonly CardBackNotificationAllowed cardBackNotificationAllowedComponent = new CardBackNotificationAllowed();

    /// <summary>
    /// The flag is on exactly when the slot holds a component.
    /// </summary>
    public bool isCardBackNotificationAllowed {
        get { return HasComponent(CoreComponentsLookup.CardBackNotificationAllowed); }
        set {
            // Guards against a double add or a remove of nothing. Toggling true, true, false
            // results in one add and one remove.
            if (value != isCardBackNotificationAllowed) {
                var index = CoreComponentsLookup.CardBackNotificationAllowed;
                if (value) {
                    // The pool is consulted only on the way to true; removal fills it.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : cardBackNotificationAllowedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for the CardBackNotificationAllowed slot. It is a separate slot from the flag,
    /// so removing the flag leaves these listeners in place.
    /// </summary>
    public CardBackNotificationAllowedListenerComponent cardBackNotificationAllowedListener { get { return (CardBackNotificationAllowedListenerComponent)GetComponent(CoreComponentsLookup.CardBackNotificationAllowedListener); } }
    public bool hasCardBackNotificationAllowedListener { get { return HasComponent(CoreComponentsLookup.CardBackNotificationAllowedListener); } }

    /// <summary>
    /// Only for an empty listener slot; the passed list is kept by reference.
    /// </summary>
    public void AddCardBackNotificationAllowedListener(List<ICardBackNotificationAllowedListener> newValue) {
        var index = CoreComponentsLookup.CardBackNotificationAllowedListener;
        var component = (CardBackNotificationAllowedListenerComponent)CreateComponent(index, typeof(CardBackNotificationAllowedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardBackNotificationAllowedListener(List<ICardBackNotificationAllowedListener> newValue) {
        var index = CoreComponentsLookup.CardBackNotificationAllowedListener;
        var component = (CardBackNotificationAllowedListenerComponent)CreateComponent(index, typeof(CardBackNotificationAllowedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardBackNotificationAllowedListener() {
        RemoveComponent(CoreComponentsLookup.CardBackNotificationAllowedListener);
    }

    /// <summary>
    /// Creates the list on first use. Afterwards every call edits the same List instance, which the
    /// old pooled component objects may still point to until they are refilled.
    /// </summary>
    public void AddCardBackNotificationAllowedListener(ICardBackNotificationAllowedListener value) {
        var listeners = hasCardBackNotificationAllowedListener
            ? cardBackNotificationAllowedListener.value
            : new List<ICardBackNotificationAllowedListener>();
        listeners.Add(value);
        ReplaceCardBackNotificationAllowedListener(listeners);
    }

    /// <summary>
    /// Needs a listener component present.
    /// </summary>
    public void RemoveCardBackNotificationAllowedListener(ICardBackNotificationAllowedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardBackNotificationAllowedListener.value;
        listeners.Remove(value);
        // Clearing the slot happens only on the removal that leaves Count 0 while the flag
        // argument is true.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardBackNotificationAllowedListener();
        } else {
            ReplaceCardBackNotificationAllowedListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the CardBackPanel flag.
    /// </summary>
    static readonly CardBackPanelComponent cardBackPanelComponent = new CardBackPanelComponent();

    /// <summary>
    /// CardBackPanel has a flag but no listener slot, so changes to it are visible only through the
    /// slot itself.
    /// </summary>
    public bool isCardBackPanel {
        get { return HasComponent(CoreComponentsLookup.CardBackPanel); }
        set {
            // Same no-op guard: a write that matches the current state is ignored.
            if (value != isCardBackPanel) {
                var index = CoreComponentsLookup.CardBackPanel;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : cardBackPanelComponent;

                    // Adds either a pooled instance or the shared one, whichever the ternary above
                    // picked.
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Reads the stored index field. That field is the card-back number kept in the component,
    /// unrelated to the lookup slot.
    /// </summary>
    public CardBackRewardedFromVideoComponent cardBackRewardedFromVideo { get { return (CardBackRewardedFromVideoComponent)GetComponent(CoreComponentsLookup.CardBackRewardedFromVideo); } }
    public bool hasCardBackRewardedFromVideo { get { return HasComponent(CoreComponentsLookup.CardBackRewardedFromVideo); } }

    /// <summary>
    /// The local variable index is the CoreComponentsLookup slot, while component.index receives
    /// newIndex. Example: AddCardBackRewardedFromVideo(4) stores 4 in the field and uses the
    /// CardBackRewardedFromVideo constant as the slot.
    /// </summary>
    public void AddCardBackRewardedFromVideo(int newIndex) {
        var index = CoreComponentsLookup.CardBackRewardedFromVideo;
        var component = (CardBackRewardedFromVideoComponent)CreateComponent(index, typeof(CardBackRewardedFromVideoComponent));
        component.index = newIndex;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same naming overlap as AddCardBackRewardedFromVideo; works whether or not the slot is
    /// filled.
    /// </summary>
    public void ReplaceCardBackRewardedFromVideo(int newIndex) {
        var index = CoreComponentsLookup.CardBackRewardedFromVideo;
        var component = (CardBackRewardedFromVideoComponent)CreateComponent(index, typeof(CardBackRewardedFromVideoComponent));
        component.index = newIndex;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the slot; the entity must have it.
    /// </summary>
    public void RemoveCardBackRewardedFromVideo() {
        RemoveComponent(CoreComponentsLookup.CardBackRewardedFromVideo);
    }

    /// <summary>
    /// Observer list for CardBackRewardedFromVideo.
    /// </summary>
    public CardBackRewardedFromVideoListenerComponent cardBackRewardedFromVideoListener { get { return (CardBackRewardedFromVideoListenerComponent)GetComponent(CoreComponentsLookup.CardBackRewardedFromVideoListener); } }
    public bool hasCardBackRewardedFromVideoListener { get { return HasComponent(CoreComponentsLookup.CardBackRewardedFromVideoListener); } }

    /// <summary>
    /// Add requires the listener slot to be empty.
    /// </summary>
    public void AddCardBackRewardedFromVideoListener(List<ICardBackRewardedFromVideoListener> newValue) {
        var index = CoreComponentsLookup.CardBackRewardedFromVideoListener;
        var component = (CardBackRewardedFromVideoListenerComponent)CreateComponent(index, typeof(CardBackRewardedFromVideoListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardBackRewardedFromVideoListener(List<ICardBackRewardedFromVideoListener> newValue) {
        var index = CoreComponentsLookup.CardBackRewardedFromVideoListener;
        var component = (CardBackRewardedFromVideoListenerComponent)CreateComponent(index, typeof(CardBackRewardedFromVideoListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardBackRewardedFromVideoListener() {
        RemoveComponent(CoreComponentsLookup.CardBackRewardedFromVideoListener);
    }

    /// <summary>
    /// For a slot created with removeComponentWhenEmpty false and left empty, this call finds Count
    /// 0, appends, and replaces, so it grows the existing empty list.
    /// </summary>
    public void AddCardBackRewardedFromVideoListener(ICardBackRewardedFromVideoListener value) {
        var listeners = hasCardBackRewardedFromVideoListener
            ? cardBackRewardedFromVideoListener.value
            : new List<ICardBackRewardedFromVideoListener>();
        listeners.Add(value);
        ReplaceCardBackRewardedFromVideoListener(listeners);
    }

    /// <summary>
    /// Read requires hasCardBackRewardedFromVideoListener.
    /// </summary>
    public void RemoveCardBackRewardedFromVideoListener(ICardBackRewardedFromVideoListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardBackRewardedFromVideoListener.value;
        listeners.Remove(value);
        // Default behaviour drops the listener component together with its last observer.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardBackRewardedFromVideoListener();
        } else {
            ReplaceCardBackRewardedFromVideoListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the ConnectToGooglePlease flag.
    /// </summary>
    static readonly ConnectToGooglePleaseComponent connectToGooglePleaseComponent = new ConnectToGooglePleaseComponent();

    /// <summary>
    /// A presence-only flag: the getter asks whether the slot is filled.
    /// </summary>
    public bool isConnectToGooglePlease {
        get { return HasComponent(CoreComponentsLookup.ConnectToGooglePlease); }
        set {
            // Writing true to an entity that already has the flag returns without touching the
            // pool.
            if (value != isConnectToGooglePlease) {
                var index = CoreComponentsLookup.ConnectToGooglePlease;
                if (value) {
                    // The pool lookup is per index and runs only when adding.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : connectToGooglePleaseComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for ConnectToGooglePlease.
    /// </summary>
    public ConnectToGooglePleaseListenerComponent connectToGooglePleaseListener { get { return (ConnectToGooglePleaseListenerComponent)GetComponent(CoreComponentsLookup.ConnectToGooglePleaseListener); } }
    public bool hasConnectToGooglePleaseListener { get { return HasComponent(CoreComponentsLookup.ConnectToGooglePleaseListener); } }

    /// <summary>
    /// Keeps the caller's list reference; later outside edits to that list change the registered
    /// observers without a replace.
    /// </summary>
    public void AddConnectToGooglePleaseListener(List<IConnectToGooglePleaseListener> newValue) {
        var index = CoreComponentsLookup.ConnectToGooglePleaseListener;
        var component = (ConnectToGooglePleaseListenerComponent)CreateComponent(index, typeof(ConnectToGooglePleaseListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceConnectToGooglePleaseListener(List<IConnectToGooglePleaseListener> newValue) {
        var index = CoreComponentsLookup.ConnectToGooglePleaseListener;
        var component = (ConnectToGooglePleaseListenerComponent)CreateComponent(index, typeof(ConnectToGooglePleaseListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveConnectToGooglePleaseListener() {
        RemoveComponent(CoreComponentsLookup.ConnectToGooglePleaseListener);
    }

    /// <summary>
    /// Appends after any existing entries, so observers keep the order in which they were added.
    /// </summary>
    public void AddConnectToGooglePleaseListener(IConnectToGooglePleaseListener value) {
        var listeners = hasConnectToGooglePleaseListener
            ? connectToGooglePleaseListener.value
            : new List<IConnectToGooglePleaseListener>();
        listeners.Add(value);
        ReplaceConnectToGooglePleaseListener(listeners);
    }

    /// <summary>
    /// Needs a listener component present.
    /// </summary>
    public void RemoveConnectToGooglePleaseListener(IConnectToGooglePleaseListener value, bool removeComponentWhenEmpty = true) {
        var listeners = connectToGooglePleaseListener.value;
        listeners.Remove(value);
        // The slot is removed only when the list reaches zero entries and the default true is
        // kept.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveConnectToGooglePleaseListener();
        } else {
            ReplaceConnectToGooglePleaseListener(listeners);
        }
    }

    /// <summary>
    /// Read the avatar id only after hasCurrentAvatar is true.
    /// </summary>
    public CurrentAvatarComponent currentAvatar { get { return (CurrentAvatarComponent)GetComponent(CoreComponentsLookup.CurrentAvatar); } }
    public bool hasCurrentAvatar { get { return HasComponent(CoreComponentsLookup.CurrentAvatar); } }

    /// <summary>
    /// Adds a component with id set to newId. Example: AddCurrentAvatar(3) gives currentAvatar.id
    /// == 3 and hasCurrentAvatar true.
    /// </summary>
    public void AddCurrentAvatar(int newId) {
        var index = CoreComponentsLookup.CurrentAvatar;
        var component = (CurrentAvatarComponent)CreateComponent(index, typeof(CurrentAvatarComponent));
        component.id = newId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: after AddCurrentAvatar(3), ReplaceCurrentAvatar(5) leaves id 5, and the old
    /// instance goes to the pool with 3 still in it until it is reused and overwritten.
    /// </summary>
    public void ReplaceCurrentAvatar(int newId) {
        var index = CoreComponentsLookup.CurrentAvatar;
        var component = (CurrentAvatarComponent)CreateComponent(index, typeof(CurrentAvatarComponent));
        component.id = newId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the CurrentAvatar slot; call only when it is filled.
    /// </summary>
    public void RemoveCurrentAvatar() {
        RemoveComponent(CoreComponentsLookup.CurrentAvatar);
    }

    /// <summary>
    /// Observer list for CurrentAvatar.
    /// </summary>
    public CurrentAvatarListenerComponent currentAvatarListener { get { return (CurrentAvatarListenerComponent)GetComponent(CoreComponentsLookup.CurrentAvatarListener); } }
    public bool hasCurrentAvatarListener { get { return HasComponent(CoreComponentsLookup.CurrentAvatarListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddCurrentAvatarListener(List<ICurrentAvatarListener> newValue) {
        var index = CoreComponentsLookup.CurrentAvatarListener;
        var component = (CurrentAvatarListenerComponent)CreateComponent(index, typeof(CurrentAvatarListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCurrentAvatarListener(List<ICurrentAvatarListener> newValue) {
        var index = CoreComponentsLookup.CurrentAvatarListener;
        var component = (CurrentAvatarListenerComponent)CreateComponent(index, typeof(CurrentAvatarListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrentAvatarListener() {
        RemoveComponent(CoreComponentsLookup.CurrentAvatarListener);
    }

    /// <summary>
    /// First registration creates the list; later ones append to it and replace the component so
    /// the new list length is recorded.
    /// </summary>
    public void AddCurrentAvatarListener(ICurrentAvatarListener value) {
        var listeners = hasCurrentAvatarListener
            ? currentAvatarListener.value
            : new List<ICurrentAvatarListener>();
        listeners.Add(value);
        ReplaceCurrentAvatarListener(listeners);
    }

    /// <summary>
    /// Needs hasCurrentAvatarListener true.
    /// </summary>
    public void RemoveCurrentAvatarListener(ICurrentAvatarListener value, bool removeComponentWhenEmpty = true) {
        var listeners = currentAvatarListener.value;
        listeners.Remove(value);
        // Set removeComponentWhenEmpty to false to keep an empty list component alive between
        // registrations.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCurrentAvatarListener();
        } else {
            ReplaceCurrentAvatarListener(listeners);
        }
    }

    /// <summary>
    /// Reads cardIndex. Check hasCurrentCardBack first.
    /// </summary>
    public CurrentCardBackComponent currentCardBack { get { return (CurrentCardBackComponent)GetComponent(CoreComponentsLookup.CurrentCardBack); } }
    public bool hasCurrentCardBack { get { return HasComponent(CoreComponentsLookup.CurrentCardBack); } }

    /// <summary>
    /// Writes cardIndex, then adds. Any int is accepted; nothing here checks it against a range.
    /// </summary>
    public void AddCurrentCardBack(int newCardIndex) {
        var index = CoreComponentsLookup.CurrentCardBack;
        var component = (CurrentCardBackComponent)CreateComponent(index, typeof(CurrentCardBackComponent));
        component.cardIndex = newCardIndex;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on empty or filled slots. The same cardIndex still triggers a replace.
    /// </summary>
    public void ReplaceCurrentCardBack(int newCardIndex) {
        var index = CoreComponentsLookup.CurrentCardBack;
        var component = (CurrentCardBackComponent)CreateComponent(index, typeof(CurrentCardBackComponent));
        component.cardIndex = newCardIndex;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears CurrentCardBack; it must be present.
    /// </summary>
    public void RemoveCurrentCardBack() {
        RemoveComponent(CoreComponentsLookup.CurrentCardBack);
    }

    /// <summary>
    /// Observer list for CurrentCardBack.
    /// </summary>
    public CurrentCardBackListenerComponent currentCardBackListener { get { return (CurrentCardBackListenerComponent)GetComponent(CoreComponentsLookup.CurrentCardBackListener); } }
    public bool hasCurrentCardBackListener { get { return HasComponent(CoreComponentsLookup.CurrentCardBackListener); } }

    /// <summary>
    /// Add a whole list to an empty slot; the reference is shared.
    /// </summary>
    public void AddCurrentCardBackListener(List<ICurrentCardBackListener> newValue) {
        var index = CoreComponentsLookup.CurrentCardBackListener;
        var component = (CurrentCardBackListenerComponent)CreateComponent(index, typeof(CurrentCardBackListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCurrentCardBackListener(List<ICurrentCardBackListener> newValue) {
        var index = CoreComponentsLookup.CurrentCardBackListener;
        var component = (CurrentCardBackListenerComponent)CreateComponent(index, typeof(CurrentCardBackListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCurrentCardBackListener() {
        RemoveComponent(CoreComponentsLookup.CurrentCardBackListener);
    }

    /// <summary>
    /// Appends one observer and replaces so the slot records the change.
    /// </summary>
    public void AddCurrentCardBackListener(ICurrentCardBackListener value) {
        var listeners = hasCurrentCardBackListener
            ? currentCardBackListener.value
            : new List<ICurrentCardBackListener>();
        listeners.Add(value);
        ReplaceCurrentCardBackListener(listeners);
    }

    /// <summary>
    /// Needs a listener component.
    /// </summary>
    public void RemoveCurrentCardBackListener(ICurrentCardBackListener value, bool removeComponentWhenEmpty = true) {
        var listeners = currentCardBackListener.value;
        listeners.Remove(value);
        // The last removal clears the slot under the default argument.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCurrentCardBackListener();
        } else {
            ReplaceCurrentCardBackListener(listeners);
        }
    }

    /// <summary>
    /// Reads the stored float. Check hasDeltaTime first.
    /// </summary>
    public DeltaTimeComponent deltaTime { get { return (DeltaTimeComponent)GetComponent(CoreComponentsLookup.DeltaTime); } }
    public bool hasDeltaTime { get { return HasComponent(CoreComponentsLookup.DeltaTime); } }

    /// <summary>
    /// Stores newValue unchanged; negative, zero and NaN are all accepted as given.
    /// </summary>
    public void AddDeltaTime(float newValue) {
        var index = CoreComponentsLookup.DeltaTime;
        var component = (DeltaTimeComponent)CreateComponent(index, typeof(DeltaTimeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing on every update is the usual way to move this value. Each call swaps instances
    /// through the pool, so no new instance is needed once the pool has one.
    /// </summary>
    public void ReplaceDeltaTime(float newValue) {
        var index = CoreComponentsLookup.DeltaTime;
        var component = (DeltaTimeComponent)CreateComponent(index, typeof(DeltaTimeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears DeltaTime; the slot must be filled.
    /// </summary>
    public void RemoveDeltaTime() {
        RemoveComponent(CoreComponentsLookup.DeltaTime);
    }

    /// <summary>
    /// Component type is DisplayName with no suffix. Read value only after hasDisplayName.
    /// </summary>
    public DisplayName displayName { get { return (DisplayName)GetComponent(CoreComponentsLookup.DisplayName); } }
    public bool hasDisplayName { get { return HasComponent(CoreComponentsLookup.DisplayName); } }

    /// <summary>
    /// Stores the string reference; null passes through unchanged.
    /// </summary>
    public void AddDisplayName(string newValue) {
        var index = CoreComponentsLookup.DisplayName;
        var component = (DisplayName)CreateComponent(index, typeof(DisplayName));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace works on either state and does not compare strings.
    /// </summary>
    public void ReplaceDisplayName(string newValue) {
        var index = CoreComponentsLookup.DisplayName;
        var component = (DisplayName)CreateComponent(index, typeof(DisplayName));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears DisplayName; the slot must be filled.
    /// </summary>
    public void RemoveDisplayName() {
        RemoveComponent(CoreComponentsLookup.DisplayName);
    }

    /// <summary>
    /// Observer list for DisplayName.
    /// </summary>
    public DisplayNameListenerComponent displayNameListener { get { return (DisplayNameListenerComponent)GetComponent(CoreComponentsLookup.DisplayNameListener); } }
    public bool hasDisplayNameListener { get { return HasComponent(CoreComponentsLookup.DisplayNameListener); } }

    /// <summary>
    /// Only for an empty listener slot.
    /// </summary>
    public void AddDisplayNameListener(List<IDisplayNameListener> newValue) {
        var index = CoreComponentsLookup.DisplayNameListener;
        var component = (DisplayNameListenerComponent)CreateComponent(index, typeof(DisplayNameListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDisplayNameListener(List<IDisplayNameListener> newValue) {
        var index = CoreComponentsLookup.DisplayNameListener;
        var component = (DisplayNameListenerComponent)CreateComponent(index, typeof(DisplayNameListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDisplayNameListener() {
        RemoveComponent(CoreComponentsLookup.DisplayNameListener);
    }

    /// <summary>
    /// Reuses the list if present; otherwise starts one with this single observer.
    /// </summary>
    public void AddDisplayNameListener(IDisplayNameListener value) {
        var listeners = hasDisplayNameListener
            ? displayNameListener.value
            : new List<IDisplayNameListener>();
        listeners.Add(value);
        ReplaceDisplayNameListener(listeners);
    }

    /// <summary>
    /// Requires hasDisplayNameListener.
    /// </summary>
    public void RemoveDisplayNameListener(IDisplayNameListener value, bool removeComponentWhenEmpty = true) {
        var listeners = displayNameListener.value;
        listeners.Remove(value);
        // An empty list plus the default argument removes the listener slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveDisplayNameListener();
        } else {
            ReplaceDisplayNameListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the DownloadGPGS flag.
    /// </summary>
    static readonly DownloadGPGSComponent downloadGPGSComponent = new DownloadGPGSComponent();

    /// <summary>
    /// On while the slot is filled.
    /// </summary>
    public bool isDownloadGPGS {
        get { return HasComponent(CoreComponentsLookup.DownloadGPGS); }
        set {
            // The state check skips redundant writes, so this setter can be called every update
            // without errors.
            if (value != isDownloadGPGS) {
                var index = CoreComponentsLookup.DownloadGPGS;
                if (value) {
                    // Pooled instance first, shared instance second.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : downloadGPGSComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for DownloadGPGS.
    /// </summary>
    public DownloadGPGSListenerComponent downloadGPGSListener { get { return (DownloadGPGSListenerComponent)GetComponent(CoreComponentsLookup.DownloadGPGSListener); } }
    public bool hasDownloadGPGSListener { get { return HasComponent(CoreComponentsLookup.DownloadGPGSListener); } }

    /// <summary>
    /// Add to an empty listener slot only.
    /// </summary>
    public void AddDownloadGPGSListener(List<IDownloadGPGSListener> newValue) {
        var index = CoreComponentsLookup.DownloadGPGSListener;
        var component = (DownloadGPGSListenerComponent)CreateComponent(index, typeof(DownloadGPGSListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDownloadGPGSListener(List<IDownloadGPGSListener> newValue) {
        var index = CoreComponentsLookup.DownloadGPGSListener;
        var component = (DownloadGPGSListenerComponent)CreateComponent(index, typeof(DownloadGPGSListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDownloadGPGSListener() {
        RemoveComponent(CoreComponentsLookup.DownloadGPGSListener);
    }

    /// <summary>
    /// Example: with [p] already registered, adding q gives [p, q] in the same List object and
    /// replaces the component.
    /// </summary>
    public void AddDownloadGPGSListener(IDownloadGPGSListener value) {
        var listeners = hasDownloadGPGSListener
            ? downloadGPGSListener.value
            : new List<IDownloadGPGSListener>();
        listeners.Add(value);
        ReplaceDownloadGPGSListener(listeners);
    }

    /// <summary>
    /// Precondition: a listener component is present.
    /// </summary>
    public void RemoveDownloadGPGSListener(IDownloadGPGSListener value, bool removeComponentWhenEmpty = true) {
        var listeners = downloadGPGSListener.value;
        listeners.Remove(value);
        // With [q] and removal of q, Count hits 0 and, by default, the slot is cleared.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveDownloadGPGSListener();
        } else {
            ReplaceDownloadGPGSListener(listeners);
        }
    }

    /// <summary>
    /// Reads the stored int; check hasFreeCoinPanelPrizeForRate first.
    /// </summary>
    public FreeCoinPanelPrizeForRateComponent freeCoinPanelPrizeForRate { get { return (FreeCoinPanelPrizeForRateComponent)GetComponent(CoreComponentsLookup.FreeCoinPanelPrizeForRate); } }
    public bool hasFreeCoinPanelPrizeForRate { get { return HasComponent(CoreComponentsLookup.FreeCoinPanelPrizeForRate); } }

    /// <summary>
    /// Accepts any int, including zero and negatives; nothing here validates it.
    /// </summary>
    public void AddFreeCoinPanelPrizeForRate(int newValue) {
        var index = CoreComponentsLookup.FreeCoinPanelPrizeForRate;
        var component = (FreeCoinPanelPrizeForRateComponent)CreateComponent(index, typeof(FreeCoinPanelPrizeForRateComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a fresh instance carrying newValue, whether or not one was present.
    /// </summary>
    public void ReplaceFreeCoinPanelPrizeForRate(int newValue) {
        var index = CoreComponentsLookup.FreeCoinPanelPrizeForRate;
        var component = (FreeCoinPanelPrizeForRateComponent)CreateComponent(index, typeof(FreeCoinPanelPrizeForRateComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the slot; it must be filled.
    /// </summary>
    public void RemoveFreeCoinPanelPrizeForRate() {
        RemoveComponent(CoreComponentsLookup.FreeCoinPanelPrizeForRate);
    }

    /// <summary>
    /// Observer list for FreeCoinPanelPrizeForRate.
    /// </summary>
    public FreeCoinPanelPrizeForRateListenerComponent freeCoinPanelPrizeForRateListener { get { return (FreeCoinPanelPrizeForRateListenerComponent)GetComponent(CoreComponentsLookup.FreeCoinPanelPrizeForRateListener); } }
    public bool hasFreeCoinPanelPrizeForRateListener { get { return HasComponent(CoreComponentsLookup.FreeCoinPanelPrizeForRateListener); } }

    /// <summary>
    /// Empty listener slot required; the list is stored by reference.
    /// </summary>
    public void AddFreeCoinPanelPrizeForRateListener(List<IFreeCoinPanelPrizeForRateListener> newValue) {
        var index = CoreComponentsLookup.FreeCoinPanelPrizeForRateListener;
        var component = (FreeCoinPanelPrizeForRateListenerComponent)CreateComponent(index, typeof(FreeCoinPanelPrizeForRateListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFreeCoinPanelPrizeForRateListener(List<IFreeCoinPanelPrizeForRateListener> newValue) {
        var index = CoreComponentsLookup.FreeCoinPanelPrizeForRateListener;
        var component = (FreeCoinPanelPrizeForRateListenerComponent)CreateComponent(index, typeof(FreeCoinPanelPrizeForRateListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFreeCoinPanelPrizeForRateListener() {
        RemoveComponent(CoreComponentsLookup.FreeCoinPanelPrizeForRateListener);
    }

    /// <summary>
    /// Single observers are appended to the existing list, or to a new one on first use.
    /// </summary>
    public void AddFreeCoinPanelPrizeForRateListener(IFreeCoinPanelPrizeForRateListener value) {
        var listeners = hasFreeCoinPanelPrizeForRateListener
            ? freeCoinPanelPrizeForRateListener.value
            : new List<IFreeCoinPanelPrizeForRateListener>();
        listeners.Add(value);
        ReplaceFreeCoinPanelPrizeForRateListener(listeners);
    }

    /// <summary>
    /// Needs hasFreeCoinPanelPrizeForRateListener.
    /// </summary>
    public void RemoveFreeCoinPanelPrizeForRateListener(IFreeCoinPanelPrizeForRateListener value, bool removeComponentWhenEmpty = true) {
        var listeners = freeCoinPanelPrizeForRateListener.value;
        listeners.Remove(value);
        // The slot survives an empty list only when false is passed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveFreeCoinPanelPrizeForRateListener();
        } else {
            ReplaceFreeCoinPanelPrizeForRateListener(listeners);
        }
    }

    /// <summary>
    /// Reads number; check hasFriendPlayWithFriendNumber first.
    /// </summary>
    public FriendPlayWithFriendNumberComponent friendPlayWithFriendNumber { get { return (FriendPlayWithFriendNumberComponent)GetComponent(CoreComponentsLookup.FriendPlayWithFriendNumber); } }
    public bool hasFriendPlayWithFriendNumber { get { return HasComponent(CoreComponentsLookup.FriendPlayWithFriendNumber); } }

    /// <summary>
    /// Writes number before adding. Example: AddFriendPlayWithFriendNumber(1234) stores 1234.
    /// </summary>
    public void AddFriendPlayWithFriendNumber(int newNumber) {
        var index = CoreComponentsLookup.FriendPlayWithFriendNumber;
        var component = (FriendPlayWithFriendNumberComponent)CreateComponent(index, typeof(FriendPlayWithFriendNumberComponent));
        component.number = newNumber;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces regardless of the current number.
    /// </summary>
    public void ReplaceFriendPlayWithFriendNumber(int newNumber) {
        var index = CoreComponentsLookup.FriendPlayWithFriendNumber;
        var component = (FriendPlayWithFriendNumberComponent)CreateComponent(index, typeof(FriendPlayWithFriendNumberComponent));
        component.number = newNumber;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears FriendPlayWithFriendNumber; it must be present.
    /// </summary>
    public void RemoveFriendPlayWithFriendNumber() {
        RemoveComponent(CoreComponentsLookup.FriendPlayWithFriendNumber);
    }

    /// <summary>
    /// Observer list for FriendPlayWithFriendNumber.
    /// </summary>
    public FriendPlayWithFriendNumberListenerComponent friendPlayWithFriendNumberListener { get { return (FriendPlayWithFriendNumberListenerComponent)GetComponent(CoreComponentsLookup.FriendPlayWithFriendNumberListener); } }
    public bool hasFriendPlayWithFriendNumberListener { get { return HasComponent(CoreComponentsLookup.FriendPlayWithFriendNumberListener); } }

    /// <summary>
    /// Only for an empty listener slot.
    /// </summary>
    public void AddFriendPlayWithFriendNumberListener(List<IFriendPlayWithFriendNumberListener> newValue) {
        var index = CoreComponentsLookup.FriendPlayWithFriendNumberListener;
        var component = (FriendPlayWithFriendNumberListenerComponent)CreateComponent(index, typeof(FriendPlayWithFriendNumberListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFriendPlayWithFriendNumberListener(List<IFriendPlayWithFriendNumberListener> newValue) {
        var index = CoreComponentsLookup.FriendPlayWithFriendNumberListener;
        var component = (FriendPlayWithFriendNumberListenerComponent)CreateComponent(index, typeof(FriendPlayWithFriendNumberListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFriendPlayWithFriendNumberListener() {
        RemoveComponent(CoreComponentsLookup.FriendPlayWithFriendNumberListener);
    }

    /// <summary>
    /// Creates the list on first registration; later calls reuse it.
    /// </summary>
    public void AddFriendPlayWithFriendNumberListener(IFriendPlayWithFriendNumberListener value) {
        var listeners = hasFriendPlayWithFriendNumberListener
            ? friendPlayWithFriendNumberListener.value
            : new List<IFriendPlayWithFriendNumberListener>();
        listeners.Add(value);
        ReplaceFriendPlayWithFriendNumberListener(listeners);
    }

    /// <summary>
    /// Requires a listener component present.
    /// </summary>
    public void RemoveFriendPlayWithFriendNumberListener(IFriendPlayWithFriendNumberListener value, bool removeComponentWhenEmpty = true) {
        var listeners = friendPlayWithFriendNumberListener.value;
        listeners.Remove(value);
        // The default argument clears the slot when the last observer leaves.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveFriendPlayWithFriendNumberListener();
        } else {
            ReplaceFriendPlayWithFriendNumberListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the GoogleAuthenticated flag.
    /// </summary>
    static readonly GoogleAuthenticatedComponent googleAuthenticatedComponent = new GoogleAuthenticatedComponent();

    /// <summary>
    /// The flag reads true while a component sits in the slot.
    /// </summary>
    public bool isGoogleAuthenticated {
        get { return HasComponent(CoreComponentsLookup.GoogleAuthenticated); }
        set {
            // Equal-state writes are dropped before any pool access.
            if (value != isGoogleAuthenticated) {
                var index = CoreComponentsLookup.GoogleAuthenticated;
                if (value) {
                    // The pooled instance is preferred over the shared static one.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : googleAuthenticatedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for GoogleAuthenticated, kept in its own slot apart from the flag.
    /// </summary>
    public GoogleAuthenticatedListenerComponent googleAuthenticatedListener { get { return (GoogleAuthenticatedListenerComponent)GetComponent(CoreComponentsLookup.GoogleAuthenticatedListener); } }
    public bool hasGoogleAuthenticatedListener { get { return HasComponent(CoreComponentsLookup.GoogleAuthenticatedListener); } }

    /// <summary>
    /// An empty listener slot is required for this overload.
    /// </summary>
    public void AddGoogleAuthenticatedListener(List<IGoogleAuthenticatedListener> newValue) {
        var index = CoreComponentsLookup.GoogleAuthenticatedListener;
        var component = (GoogleAuthenticatedListenerComponent)CreateComponent(index, typeof(GoogleAuthenticatedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGoogleAuthenticatedListener(List<IGoogleAuthenticatedListener> newValue) {
        var index = CoreComponentsLookup.GoogleAuthenticatedListener;
        var component = (GoogleAuthenticatedListenerComponent)CreateComponent(index, typeof(GoogleAuthenticatedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGoogleAuthenticatedListener() {
        RemoveComponent(CoreComponentsLookup.GoogleAuthenticatedListener);
    }

    /// <summary>
    /// Appends, then replaces so the new list contents are recorded on the slot.
    /// </summary>
    public void AddGoogleAuthenticatedListener(IGoogleAuthenticatedListener value) {
        var listeners = hasGoogleAuthenticatedListener
            ? googleAuthenticatedListener.value
            : new List<IGoogleAuthenticatedListener>();
        listeners.Add(value);
        ReplaceGoogleAuthenticatedListener(listeners);
    }

    /// <summary>
    /// hasGoogleAuthenticatedListener must be true.
    /// </summary>
    public void RemoveGoogleAuthenticatedListener(IGoogleAuthenticatedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = googleAuthenticatedListener.value;
        listeners.Remove(value);
        // Count 0 together with the default true removes the listener slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveGoogleAuthenticatedListener();
        } else {
            ReplaceGoogleAuthenticatedListener(listeners);
        }
    }

    /// <summary>
    /// Reads the stored string; check hasInstagramClicked first.
    /// </summary>
    public InstagramClickedComponent instagramClicked { get { return (InstagramClickedComponent)GetComponent(CoreComponentsLookup.InstagramClicked); } }
    public bool hasInstagramClicked { get { return HasComponent(CoreComponentsLookup.InstagramClicked); } }

    /// <summary>
    /// Stores newValue as given.
    /// </summary>
    public void AddInstagramClicked(string newValue) {
        var index = CoreComponentsLookup.InstagramClicked;
        var component = (InstagramClickedComponent)CreateComponent(index, typeof(InstagramClickedComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on either state, with no string comparison.
    /// </summary>
    public void ReplaceInstagramClicked(string newValue) {
        var index = CoreComponentsLookup.InstagramClicked;
        var component = (InstagramClickedComponent)CreateComponent(index, typeof(InstagramClickedComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the slot; it must be filled.
    /// </summary>
    public void RemoveInstagramClicked() {
        RemoveComponent(CoreComponentsLookup.InstagramClicked);
    }

    /// <summary>
    /// Shared fallback instance for the InternetAvailable flag; the type name has no Component
    /// suffix.
    /// </summary>
    static readonly InternetAvailable internetAvailableComponent = new InternetAvailable();

    /// <summary>
    /// The flag is on while the slot is filled.
    /// </summary>
    public bool isInternetAvailable {
        get { return HasComponent(CoreComponentsLookup.InternetAvailable); }
        set {
            // No-op when unchanged. Setting false on an entity without the flag returns at once.
            if (value != isInternetAvailable) {
                var index = CoreComponentsLookup.InternetAvailable;
                if (value) {
                    // A pooled instance is taken before the shared one.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : internetAvailableComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for InternetAvailable, stored in its own slot.
    /// </summary>
    public InternetAvailableListenerComponent internetAvailableListener { get { return (InternetAvailableListenerComponent)GetComponent(CoreComponentsLookup.InternetAvailableListener); } }
    public bool hasInternetAvailableListener { get { return HasComponent(CoreComponentsLookup.InternetAvailableListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddInternetAvailableListener(List<IInternetAvailableListener> newValue) {
        var index = CoreComponentsLookup.InternetAvailableListener;
        var component = (InternetAvailableListenerComponent)CreateComponent(index, typeof(InternetAvailableListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceInternetAvailableListener(List<IInternetAvailableListener> newValue) {
        var index = CoreComponentsLookup.InternetAvailableListener;
        var component = (InternetAvailableListenerComponent)CreateComponent(index, typeof(InternetAvailableListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInternetAvailableListener() {
        RemoveComponent(CoreComponentsLookup.InternetAvailableListener);
    }

    /// <summary>
    /// Grows the existing list or starts a new one, then replaces.
    /// </summary>
    public void AddInternetAvailableListener(IInternetAvailableListener value) {
        var listeners = hasInternetAvailableListener
            ? internetAvailableListener.value
            : new List<IInternetAvailableListener>();
        listeners.Add(value);
        ReplaceInternetAvailableListener(listeners);
    }

    /// <summary>
    /// Requires hasInternetAvailableListener.
    /// </summary>
    public void RemoveInternetAvailableListener(IInternetAvailableListener value, bool removeComponentWhenEmpty = true) {
        var listeners = internetAvailableListener.value;
        listeners.Remove(value);
        // The last removal clears the slot unless false is passed.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveInternetAvailableListener();
        } else {
            ReplaceInternetAvailableListener(listeners);
        }
    }

    /// <summary>
    /// A second, separate observer list for InternetAvailable, typed
    /// IInternetAvailableRemovedListener. Its slot is independent of InternetAvailableListener, so
    /// each list is registered and cleared on its own.
    /// </summary>
    public InternetAvailableRemovedListenerComponent internetAvailableRemovedListener { get { return (InternetAvailableRemovedListenerComponent)GetComponent(CoreComponentsLookup.InternetAvailableRemovedListener); } }
    public bool hasInternetAvailableRemovedListener { get { return HasComponent(CoreComponentsLookup.InternetAvailableRemovedListener); } }

    /// <summary>
    /// Only for an empty slot of this second list.
    /// </summary>
    public void AddInternetAvailableRemovedListener(List<IInternetAvailableRemovedListener> newValue) {
        var index = CoreComponentsLookup.InternetAvailableRemovedListener;
        var component = (InternetAvailableRemovedListenerComponent)CreateComponent(index, typeof(InternetAvailableRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceInternetAvailableRemovedListener(List<IInternetAvailableRemovedListener> newValue) {
        var index = CoreComponentsLookup.InternetAvailableRemovedListener;
        var component = (InternetAvailableRemovedListenerComponent)CreateComponent(index, typeof(InternetAvailableRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInternetAvailableRemovedListener() {
        RemoveComponent(CoreComponentsLookup.InternetAvailableRemovedListener);
    }

    /// <summary>
    /// Same append-and-replace as the other single-item overloads, but it touches only the Removed
    /// list.
    /// </summary>
    public void AddInternetAvailableRemovedListener(IInternetAvailableRemovedListener value) {
        var listeners = hasInternetAvailableRemovedListener
            ? internetAvailableRemovedListener.value
            : new List<IInternetAvailableRemovedListener>();
        listeners.Add(value);
        ReplaceInternetAvailableRemovedListener(listeners);
    }

    /// <summary>
    /// Needs hasInternetAvailableRemovedListener true.
    /// </summary>
    public void RemoveInternetAvailableRemovedListener(IInternetAvailableRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = internetAvailableRemovedListener.value;
        listeners.Remove(value);
        // An empty list with the default argument clears this slot only; the plain listener list
        // is untouched.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveInternetAvailableRemovedListener();
        } else {
            ReplaceInternetAvailableRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the InternetDisconnected flag.
    /// </summary>
    static readonly InternetDisconnectedComponent internetDisconnectedComponent = new InternetDisconnectedComponent();

    /// <summary>
    /// On while a component occupies the slot.
    /// </summary>
    public bool isInternetDisconnected {
        get { return HasComponent(CoreComponentsLookup.InternetDisconnected); }
        set {
            // The comparison prevents a second add or a remove of an empty slot.
            if (value != isInternetDisconnected) {
                var index = CoreComponentsLookup.InternetDisconnected;
                if (value) {
                    // Prefers a pooled instance.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : internetDisconnectedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for InternetDisconnected.
    /// </summary>
    public InternetDisconnectedListenerComponent internetDisconnectedListener { get { return (InternetDisconnectedListenerComponent)GetComponent(CoreComponentsLookup.InternetDisconnectedListener); } }
    public bool hasInternetDisconnectedListener { get { return HasComponent(CoreComponentsLookup.InternetDisconnectedListener); } }

    /// <summary>
    /// Use only on an empty listener slot.
    /// </summary>
    public void AddInternetDisconnectedListener(List<IInternetDisconnectedListener> newValue) {
        var index = CoreComponentsLookup.InternetDisconnectedListener;
        var component = (InternetDisconnectedListenerComponent)CreateComponent(index, typeof(InternetDisconnectedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceInternetDisconnectedListener(List<IInternetDisconnectedListener> newValue) {
        var index = CoreComponentsLookup.InternetDisconnectedListener;
        var component = (InternetDisconnectedListenerComponent)CreateComponent(index, typeof(InternetDisconnectedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInternetDisconnectedListener() {
        RemoveComponent(CoreComponentsLookup.InternetDisconnectedListener);
    }

    /// <summary>
    /// Appends to the shared list and replaces the component.
    /// </summary>
    public void AddInternetDisconnectedListener(IInternetDisconnectedListener value) {
        var listeners = hasInternetDisconnectedListener
            ? internetDisconnectedListener.value
            : new List<IInternetDisconnectedListener>();
        listeners.Add(value);
        ReplaceInternetDisconnectedListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveInternetDisconnectedListener(IInternetDisconnectedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = internetDisconnectedListener.value;
        listeners.Remove(value);
        // The default argument clears the slot on the last removal.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveInternetDisconnectedListener();
        } else {
            ReplaceInternetDisconnectedListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the MainMenuCore flag.
    /// </summary>
    static readonly MainMenuCoreComponent mainMenuCoreComponent = new MainMenuCoreComponent();

    /// <summary>
    /// Presence-only flag.
    /// </summary>
    public bool isMainMenuCore {
        get { return HasComponent(CoreComponentsLookup.MainMenuCore); }
        set {
            // Skips writes that match the current state.
            if (value != isMainMenuCore) {
                var index = CoreComponentsLookup.MainMenuCore;
                if (value) {
                    // The pool is read only when turning the flag on.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : mainMenuCoreComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for MainMenuCore.
    /// </summary>
    public MainMenuCoreListenerComponent mainMenuCoreListener { get { return (MainMenuCoreListenerComponent)GetComponent(CoreComponentsLookup.MainMenuCoreListener); } }
    public bool hasMainMenuCoreListener { get { return HasComponent(CoreComponentsLookup.MainMenuCoreListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddMainMenuCoreListener(List<IMainMenuCoreListener> newValue) {
        var index = CoreComponentsLookup.MainMenuCoreListener;
        var component = (MainMenuCoreListenerComponent)CreateComponent(index, typeof(MainMenuCoreListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMainMenuCoreListener(List<IMainMenuCoreListener> newValue) {
        var index = CoreComponentsLookup.MainMenuCoreListener;
        var component = (MainMenuCoreListenerComponent)CreateComponent(index, typeof(MainMenuCoreListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMainMenuCoreListener() {
        RemoveComponent(CoreComponentsLookup.MainMenuCoreListener);
    }

    /// <summary>
    /// On first use the list holds only this observer; later calls append.
    /// </summary>
    public void AddMainMenuCoreListener(IMainMenuCoreListener value) {
        var listeners = hasMainMenuCoreListener
            ? mainMenuCoreListener.value
            : new List<IMainMenuCoreListener>();
        listeners.Add(value);
        ReplaceMainMenuCoreListener(listeners);
    }

    /// <summary>
    /// hasMainMenuCoreListener must be true.
    /// </summary>
    public void RemoveMainMenuCoreListener(IMainMenuCoreListener value, bool removeComponentWhenEmpty = true) {
        var listeners = mainMenuCoreListener.value;
        listeners.Remove(value);
        // Count 0 plus the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMainMenuCoreListener();
        } else {
            ReplaceMainMenuCoreListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the ManualChangeTurn flag, which has no listener slot.
    /// </summary>
    static readonly ManualChangeTurnComponent manualChangeTurnComponent = new ManualChangeTurnComponent();

    /// <summary>
    /// True while the slot is filled.
    /// </summary>
    public bool isManualChangeTurn {
        get { return HasComponent(CoreComponentsLookup.ManualChangeTurn); }
        set {
            // Equal-state writes do nothing.
            if (value != isManualChangeTurn) {
                var index = CoreComponentsLookup.ManualChangeTurn;
                if (value) {
                    // Pool first, shared static instance otherwise.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : manualChangeTurnComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Type is MatchMakingTimer; read value only after hasMatchMakingTimer.
    /// </summary>
    public MatchMakingTimer matchMakingTimer { get { return (MatchMakingTimer)GetComponent(CoreComponentsLookup.MatchMakingTimer); } }
    public bool hasMatchMakingTimer { get { return HasComponent(CoreComponentsLookup.MatchMakingTimer); } }

    /// <summary>
    /// Stores the float as given, with no range check.
    /// </summary>
    public void AddMatchMakingTimer(float newValue) {
        var index = CoreComponentsLookup.MatchMakingTimer;
        var component = (MatchMakingTimer)CreateComponent(index, typeof(MatchMakingTimer));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each replace swaps instances through the pool. Example: starting at 10 and replacing with
    /// 9.5 then 9 leaves value 9, and the earlier instances wait in the pool.
    /// </summary>
    public void ReplaceMatchMakingTimer(float newValue) {
        var index = CoreComponentsLookup.MatchMakingTimer;
        var component = (MatchMakingTimer)CreateComponent(index, typeof(MatchMakingTimer));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears MatchMakingTimer; the slot must be filled.
    /// </summary>
    public void RemoveMatchMakingTimer() {
        RemoveComponent(CoreComponentsLookup.MatchMakingTimer);
    }

    /// <summary>
    /// Shared fallback instance for the MusicEnable flag.
    /// </summary>
    static readonly MusicEnableComponent musicEnableComponent = new MusicEnableComponent();

    /// <summary>
    /// Music-enable state is the presence of the component, so false means the slot is empty.
    /// </summary>
    public bool isMusicEnable {
        get { return HasComponent(CoreComponentsLookup.MusicEnable); }
        set {
            // Redundant writes are ignored.
            if (value != isMusicEnable) {
                var index = CoreComponentsLookup.MusicEnable;
                if (value) {
                    // A pooled instance is used when one is available.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : musicEnableComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for MusicEnable.
    /// </summary>
    public MusicEnableListenerComponent musicEnableListener { get { return (MusicEnableListenerComponent)GetComponent(CoreComponentsLookup.MusicEnableListener); } }
    public bool hasMusicEnableListener { get { return HasComponent(CoreComponentsLookup.MusicEnableListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddMusicEnableListener(List<IMusicEnableListener> newValue) {
        var index = CoreComponentsLookup.MusicEnableListener;
        var component = (MusicEnableListenerComponent)CreateComponent(index, typeof(MusicEnableListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMusicEnableListener(List<IMusicEnableListener> newValue) {
        var index = CoreComponentsLookup.MusicEnableListener;
        var component = (MusicEnableListenerComponent)CreateComponent(index, typeof(MusicEnableListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMusicEnableListener() {
        RemoveComponent(CoreComponentsLookup.MusicEnableListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddMusicEnableListener(IMusicEnableListener value) {
        var listeners = hasMusicEnableListener
            ? musicEnableListener.value
            : new List<IMusicEnableListener>();
        listeners.Add(value);
        ReplaceMusicEnableListener(listeners);
    }

    /// <summary>
    /// Needs a listener component.
    /// </summary>
    public void RemoveMusicEnableListener(IMusicEnableListener value, bool removeComponentWhenEmpty = true) {
        var listeners = musicEnableListener.value;
        listeners.Remove(value);
        // The last observer's removal clears the slot by default.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMusicEnableListener();
        } else {
            ReplaceMusicEnableListener(listeners);
        }
    }

    /// <summary>
    /// Separate Removed observer list for MusicEnable, typed IMusicEnableRemovedListener, with its
    /// own slot.
    /// </summary>
    public MusicEnableRemovedListenerComponent musicEnableRemovedListener { get { return (MusicEnableRemovedListenerComponent)GetComponent(CoreComponentsLookup.MusicEnableRemovedListener); } }
    public bool hasMusicEnableRemovedListener { get { return HasComponent(CoreComponentsLookup.MusicEnableRemovedListener); } }

    /// <summary>
    /// Empty slot of the Removed list required.
    /// </summary>
    public void AddMusicEnableRemovedListener(List<IMusicEnableRemovedListener> newValue) {
        var index = CoreComponentsLookup.MusicEnableRemovedListener;
        var component = (MusicEnableRemovedListenerComponent)CreateComponent(index, typeof(MusicEnableRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMusicEnableRemovedListener(List<IMusicEnableRemovedListener> newValue) {
        var index = CoreComponentsLookup.MusicEnableRemovedListener;
        var component = (MusicEnableRemovedListenerComponent)CreateComponent(index, typeof(MusicEnableRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMusicEnableRemovedListener() {
        RemoveComponent(CoreComponentsLookup.MusicEnableRemovedListener);
    }

    /// <summary>
    /// Edits only the Removed list.
    /// </summary>
    public void AddMusicEnableRemovedListener(IMusicEnableRemovedListener value) {
        var listeners = hasMusicEnableRemovedListener
            ? musicEnableRemovedListener.value
            : new List<IMusicEnableRemovedListener>();
        listeners.Add(value);
        ReplaceMusicEnableRemovedListener(listeners);
    }

    /// <summary>
    /// Requires hasMusicEnableRemovedListener.
    /// </summary>
    public void RemoveMusicEnableRemovedListener(IMusicEnableRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = musicEnableRemovedListener.value;
        listeners.Remove(value);
        // An empty Removed list is cleared without affecting MusicEnableListener.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMusicEnableRemovedListener();
        } else {
            ReplaceMusicEnableRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the MuteChat flag.
    /// </summary>
    static readonly MuteChatComponent muteChatComponent = new MuteChatComponent();

    /// <summary>
    /// True while a MuteChat component is present.
    /// </summary>
    public bool isMuteChat {
        get { return HasComponent(CoreComponentsLookup.MuteChat); }
        set {
            // The state check avoids a double add or a remove of nothing.
            if (value != isMuteChat) {
                var index = CoreComponentsLookup.MuteChat;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : muteChatComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for MuteChat.
    /// </summary>
    public MuteChatListenerComponent muteChatListener { get { return (MuteChatListenerComponent)GetComponent(CoreComponentsLookup.MuteChatListener); } }
    public bool hasMuteChatListener { get { return HasComponent(CoreComponentsLookup.MuteChatListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddMuteChatListener(List<IMuteChatListener> newValue) {
        var index = CoreComponentsLookup.MuteChatListener;
        var component = (MuteChatListenerComponent)CreateComponent(index, typeof(MuteChatListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMuteChatListener(List<IMuteChatListener> newValue) {
        var index = CoreComponentsLookup.MuteChatListener;
        var component = (MuteChatListenerComponent)CreateComponent(index, typeof(MuteChatListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMuteChatListener() {
        RemoveComponent(CoreComponentsLookup.MuteChatListener);
    }

    /// <summary>
    /// Appends to the existing list or creates one.
    /// </summary>
    public void AddMuteChatListener(IMuteChatListener value) {
        var listeners = hasMuteChatListener
            ? muteChatListener.value
            : new List<IMuteChatListener>();
        listeners.Add(value);
        ReplaceMuteChatListener(listeners);
    }

    /// <summary>
    /// Needs hasMuteChatListener.
    /// </summary>
    public void RemoveMuteChatListener(IMuteChatListener value, bool removeComponentWhenEmpty = true) {
        var listeners = muteChatListener.value;
        listeners.Remove(value);
        // The default argument removes the slot at Count 0.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMuteChatListener();
        } else {
            ReplaceMuteChatListener(listeners);
        }
    }

    /// <summary>
    /// Separate Removed observer list for MuteChat.
    /// </summary>
    public MuteChatRemovedListenerComponent muteChatRemovedListener { get { return (MuteChatRemovedListenerComponent)GetComponent(CoreComponentsLookup.MuteChatRemovedListener); } }
    public bool hasMuteChatRemovedListener { get { return HasComponent(CoreComponentsLookup.MuteChatRemovedListener); } }

    /// <summary>
    /// Empty slot required.
    /// </summary>
    public void AddMuteChatRemovedListener(List<IMuteChatRemovedListener> newValue) {
        var index = CoreComponentsLookup.MuteChatRemovedListener;
        var component = (MuteChatRemovedListenerComponent)CreateComponent(index, typeof(MuteChatRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMuteChatRemovedListener(List<IMuteChatRemovedListener> newValue) {
        var index = CoreComponentsLookup.MuteChatRemovedListener;
        var component = (MuteChatRemovedListenerComponent)CreateComponent(index, typeof(MuteChatRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMuteChatRemovedListener() {
        RemoveComponent(CoreComponentsLookup.MuteChatRemovedListener);
    }

    /// <summary>
    /// Touches only the MuteChat Removed list.
    /// </summary>
    public void AddMuteChatRemovedListener(IMuteChatRemovedListener value) {
        var listeners = hasMuteChatRemovedListener
            ? muteChatRemovedListener.value
            : new List<IMuteChatRemovedListener>();
        listeners.Add(value);
        ReplaceMuteChatRemovedListener(listeners);
    }

    /// <summary>
    /// Requires the Removed listener component to be present.
    /// </summary>
    public void RemoveMuteChatRemovedListener(IMuteChatRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = muteChatRemovedListener.value;
        listeners.Remove(value);
        // Clears the Removed slot when its list empties, under the default argument.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMuteChatRemovedListener();
        } else {
            ReplaceMuteChatRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Reads the stored string; check hasMyInstagram first.
    /// </summary>
    public MyInstagramComponent myInstagram { get { return (MyInstagramComponent)GetComponent(CoreComponentsLookup.MyInstagram); } }
    public bool hasMyInstagram { get { return HasComponent(CoreComponentsLookup.MyInstagram); } }

    /// <summary>
    /// Stores newValue unchanged.
    /// </summary>
    public void AddMyInstagram(string newValue) {
        var index = CoreComponentsLookup.MyInstagram;
        var component = (MyInstagramComponent)CreateComponent(index, typeof(MyInstagramComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the slot is filled.
    /// </summary>
    public void ReplaceMyInstagram(string newValue) {
        var index = CoreComponentsLookup.MyInstagram;
        var component = (MyInstagramComponent)CreateComponent(index, typeof(MyInstagramComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears MyInstagram; it must be present.
    /// </summary>
    public void RemoveMyInstagram() {
        RemoveComponent(CoreComponentsLookup.MyInstagram);
    }

    /// <summary>
    /// Observer list for MyInstagram.
    /// </summary>
    public MyInstagramListenerComponent myInstagramListener { get { return (MyInstagramListenerComponent)GetComponent(CoreComponentsLookup.MyInstagramListener); } }
    public bool hasMyInstagramListener { get { return HasComponent(CoreComponentsLookup.MyInstagramListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddMyInstagramListener(List<IMyInstagramListener> newValue) {
        var index = CoreComponentsLookup.MyInstagramListener;
        var component = (MyInstagramListenerComponent)CreateComponent(index, typeof(MyInstagramListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMyInstagramListener(List<IMyInstagramListener> newValue) {
        var index = CoreComponentsLookup.MyInstagramListener;
        var component = (MyInstagramListenerComponent)CreateComponent(index, typeof(MyInstagramListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMyInstagramListener() {
        RemoveComponent(CoreComponentsLookup.MyInstagramListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddMyInstagramListener(IMyInstagramListener value) {
        var listeners = hasMyInstagramListener
            ? myInstagramListener.value
            : new List<IMyInstagramListener>();
        listeners.Add(value);
        ReplaceMyInstagramListener(listeners);
    }

    /// <summary>
    /// Needs hasMyInstagramListener.
    /// </summary>
    public void RemoveMyInstagramListener(IMyInstagramListener value, bool removeComponentWhenEmpty = true) {
        var listeners = myInstagramListener.value;
        listeners.Remove(value);
        // Count 0 with the default true clears the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMyInstagramListener();
        } else {
            ReplaceMyInstagramListener(listeners);
        }
    }

    /// <summary>
    /// Reads number; check hasMyPlayWithFriendNumber first.
    /// </summary>
    public MyPlayWithFriendNumberComponent myPlayWithFriendNumber { get { return (MyPlayWithFriendNumberComponent)GetComponent(CoreComponentsLookup.MyPlayWithFriendNumber); } }
    public bool hasMyPlayWithFriendNumber { get { return HasComponent(CoreComponentsLookup.MyPlayWithFriendNumber); } }

    /// <summary>
    /// Sets number before adding.
    /// </summary>
    public void AddMyPlayWithFriendNumber(int newNumber) {
        var index = CoreComponentsLookup.MyPlayWithFriendNumber;
        var component = (MyPlayWithFriendNumberComponent)CreateComponent(index, typeof(MyPlayWithFriendNumberComponent));
        component.number = newNumber;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces with no comparison against the current number.
    /// </summary>
    public void ReplaceMyPlayWithFriendNumber(int newNumber) {
        var index = CoreComponentsLookup.MyPlayWithFriendNumber;
        var component = (MyPlayWithFriendNumberComponent)CreateComponent(index, typeof(MyPlayWithFriendNumberComponent));
        component.number = newNumber;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the slot; it must be filled.
    /// </summary>
    public void RemoveMyPlayWithFriendNumber() {
        RemoveComponent(CoreComponentsLookup.MyPlayWithFriendNumber);
    }

    /// <summary>
    /// Observer list for MyPlayWithFriendNumber.
    /// </summary>
    public MyPlayWithFriendNumberListenerComponent myPlayWithFriendNumberListener { get { return (MyPlayWithFriendNumberListenerComponent)GetComponent(CoreComponentsLookup.MyPlayWithFriendNumberListener); } }
    public bool hasMyPlayWithFriendNumberListener { get { return HasComponent(CoreComponentsLookup.MyPlayWithFriendNumberListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddMyPlayWithFriendNumberListener(List<IMyPlayWithFriendNumberListener> newValue) {
        var index = CoreComponentsLookup.MyPlayWithFriendNumberListener;
        var component = (MyPlayWithFriendNumberListenerComponent)CreateComponent(index, typeof(MyPlayWithFriendNumberListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMyPlayWithFriendNumberListener(List<IMyPlayWithFriendNumberListener> newValue) {
        var index = CoreComponentsLookup.MyPlayWithFriendNumberListener;
        var component = (MyPlayWithFriendNumberListenerComponent)CreateComponent(index, typeof(MyPlayWithFriendNumberListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMyPlayWithFriendNumberListener() {
        RemoveComponent(CoreComponentsLookup.MyPlayWithFriendNumberListener);
    }

    /// <summary>
    /// Grows or creates the list, then replaces.
    /// </summary>
    public void AddMyPlayWithFriendNumberListener(IMyPlayWithFriendNumberListener value) {
        var listeners = hasMyPlayWithFriendNumberListener
            ? myPlayWithFriendNumberListener.value
            : new List<IMyPlayWithFriendNumberListener>();
        listeners.Add(value);
        ReplaceMyPlayWithFriendNumberListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveMyPlayWithFriendNumberListener(IMyPlayWithFriendNumberListener value, bool removeComponentWhenEmpty = true) {
        var listeners = myPlayWithFriendNumberListener.value;
        listeners.Remove(value);
        // The default argument clears the slot on the last removal.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMyPlayWithFriendNumberListener();
        } else {
            ReplaceMyPlayWithFriendNumberListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the MyProfilePublic flag.
    /// </summary>
    static readonly MyProfilePublicComponent myProfilePublicComponent = new MyProfilePublicComponent();

    /// <summary>
    /// Public state is the presence of the component.
    /// </summary>
    public bool isMyProfilePublic {
        get { return HasComponent(CoreComponentsLookup.MyProfilePublic); }
        set {
            // Equal-state writes are skipped.
            if (value != isMyProfilePublic) {
                var index = CoreComponentsLookup.MyProfilePublic;
                if (value) {
                    // A pooled instance is preferred.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : myProfilePublicComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for MyProfilePublic.
    /// </summary>
    public MyProfilePublicListenerComponent myProfilePublicListener { get { return (MyProfilePublicListenerComponent)GetComponent(CoreComponentsLookup.MyProfilePublicListener); } }
    public bool hasMyProfilePublicListener { get { return HasComponent(CoreComponentsLookup.MyProfilePublicListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddMyProfilePublicListener(List<IMyProfilePublicListener> newValue) {
        var index = CoreComponentsLookup.MyProfilePublicListener;
        var component = (MyProfilePublicListenerComponent)CreateComponent(index, typeof(MyProfilePublicListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMyProfilePublicListener(List<IMyProfilePublicListener> newValue) {
        var index = CoreComponentsLookup.MyProfilePublicListener;
        var component = (MyProfilePublicListenerComponent)CreateComponent(index, typeof(MyProfilePublicListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMyProfilePublicListener() {
        RemoveComponent(CoreComponentsLookup.MyProfilePublicListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddMyProfilePublicListener(IMyProfilePublicListener value) {
        var listeners = hasMyProfilePublicListener
            ? myProfilePublicListener.value
            : new List<IMyProfilePublicListener>();
        listeners.Add(value);
        ReplaceMyProfilePublicListener(listeners);
    }

    /// <summary>
    /// Needs hasMyProfilePublicListener.
    /// </summary>
    public void RemoveMyProfilePublicListener(IMyProfilePublicListener value, bool removeComponentWhenEmpty = true) {
        var listeners = myProfilePublicListener.value;
        listeners.Remove(value);
        // Count 0 with the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMyProfilePublicListener();
        } else {
            ReplaceMyProfilePublicListener(listeners);
        }
    }

    /// <summary>
    /// Separate Removed observer list for MyProfilePublic.
    /// </summary>
    public MyProfilePublicRemovedListenerComponent myProfilePublicRemovedListener { get { return (MyProfilePublicRemovedListenerComponent)GetComponent(CoreComponentsLookup.MyProfilePublicRemovedListener); } }
    public bool hasMyProfilePublicRemovedListener { get { return HasComponent(CoreComponentsLookup.MyProfilePublicRemovedListener); } }

    /// <summary>
    /// Empty slot required.
    /// </summary>
    public void AddMyProfilePublicRemovedListener(List<IMyProfilePublicRemovedListener> newValue) {
        var index = CoreComponentsLookup.MyProfilePublicRemovedListener;
        var component = (MyProfilePublicRemovedListenerComponent)CreateComponent(index, typeof(MyProfilePublicRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMyProfilePublicRemovedListener(List<IMyProfilePublicRemovedListener> newValue) {
        var index = CoreComponentsLookup.MyProfilePublicRemovedListener;
        var component = (MyProfilePublicRemovedListenerComponent)CreateComponent(index, typeof(MyProfilePublicRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMyProfilePublicRemovedListener() {
        RemoveComponent(CoreComponentsLookup.MyProfilePublicRemovedListener);
    }

    /// <summary>
    /// Edits only the Removed list.
    /// </summary>
    public void AddMyProfilePublicRemovedListener(IMyProfilePublicRemovedListener value) {
        var listeners = hasMyProfilePublicRemovedListener
            ? myProfilePublicRemovedListener.value
            : new List<IMyProfilePublicRemovedListener>();
        listeners.Add(value);
        ReplaceMyProfilePublicRemovedListener(listeners);
    }

    /// <summary>
    /// Requires hasMyProfilePublicRemovedListener.
    /// </summary>
    public void RemoveMyProfilePublicRemovedListener(IMyProfilePublicRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = myProfilePublicRemovedListener.value;
        listeners.Remove(value);
        // Clears only this Removed slot when its list empties.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMyProfilePublicRemovedListener();
        } else {
            ReplaceMyProfilePublicRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Reads the StatesEnum value; check hasMyState first.
    /// </summary>
    public MyStateComponent myState { get { return (MyStateComponent)GetComponent(CoreComponentsLookup.MyState); } }
    public bool hasMyState { get { return HasComponent(CoreComponentsLookup.MyState); } }

    /// <summary>
    /// Stores any StatesEnum value, including one not named in the enum, since C# enums accept any
    /// number of their underlying type.
    /// </summary>
    public void AddMyState(StatesEnum newValue) {
        var index = CoreComponentsLookup.MyState;
        var component = (MyStateComponent)CreateComponent(index, typeof(MyStateComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on either state, with no equality check.
    /// </summary>
    public void ReplaceMyState(StatesEnum newValue) {
        var index = CoreComponentsLookup.MyState;
        var component = (MyStateComponent)CreateComponent(index, typeof(MyStateComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears MyState; it must be present.
    /// </summary>
    public void RemoveMyState() {
        RemoveComponent(CoreComponentsLookup.MyState);
    }

    /// <summary>
    /// Observer list for MyState.
    /// </summary>
    public MyStateListenerComponent myStateListener { get { return (MyStateListenerComponent)GetComponent(CoreComponentsLookup.MyStateListener); } }
    public bool hasMyStateListener { get { return HasComponent(CoreComponentsLookup.MyStateListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddMyStateListener(List<IMyStateListener> newValue) {
        var index = CoreComponentsLookup.MyStateListener;
        var component = (MyStateListenerComponent)CreateComponent(index, typeof(MyStateListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMyStateListener(List<IMyStateListener> newValue) {
        var index = CoreComponentsLookup.MyStateListener;
        var component = (MyStateListenerComponent)CreateComponent(index, typeof(MyStateListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMyStateListener() {
        RemoveComponent(CoreComponentsLookup.MyStateListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddMyStateListener(IMyStateListener value) {
        var listeners = hasMyStateListener
            ? myStateListener.value
            : new List<IMyStateListener>();
        listeners.Add(value);
        ReplaceMyStateListener(listeners);
    }

    /// <summary>
    /// Needs hasMyStateListener.
    /// </summary>
    public void RemoveMyStateListener(IMyStateListener value, bool removeComponentWhenEmpty = true) {
        var listeners = myStateListener.value;
        listeners.Remove(value);
        // The default argument clears the slot at Count 0.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMyStateListener();
        } else {
            ReplaceMyStateListener(listeners);
        }
    }

    /// <summary>
    /// Reads the stored string; check hasMyTelegram first.
    /// </summary>
    public MyTelegramComponent myTelegram { get { return (MyTelegramComponent)GetComponent(CoreComponentsLookup.MyTelegram); } }
    public bool hasMyTelegram { get { return HasComponent(CoreComponentsLookup.MyTelegram); } }

    /// <summary>
    /// Stores newValue as given.
    /// </summary>
    public void AddMyTelegram(string newValue) {
        var index = CoreComponentsLookup.MyTelegram;
        var component = (MyTelegramComponent)CreateComponent(index, typeof(MyTelegramComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces regardless of the current string.
    /// </summary>
    public void ReplaceMyTelegram(string newValue) {
        var index = CoreComponentsLookup.MyTelegram;
        var component = (MyTelegramComponent)CreateComponent(index, typeof(MyTelegramComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears MyTelegram; it must be present.
    /// </summary>
    public void RemoveMyTelegram() {
        RemoveComponent(CoreComponentsLookup.MyTelegram);
    }

    /// <summary>
    /// Observer list for MyTelegram.
    /// </summary>
    public MyTelegramListenerComponent myTelegramListener { get { return (MyTelegramListenerComponent)GetComponent(CoreComponentsLookup.MyTelegramListener); } }
    public bool hasMyTelegramListener { get { return HasComponent(CoreComponentsLookup.MyTelegramListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddMyTelegramListener(List<IMyTelegramListener> newValue) {
        var index = CoreComponentsLookup.MyTelegramListener;
        var component = (MyTelegramListenerComponent)CreateComponent(index, typeof(MyTelegramListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMyTelegramListener(List<IMyTelegramListener> newValue) {
        var index = CoreComponentsLookup.MyTelegramListener;
        var component = (MyTelegramListenerComponent)CreateComponent(index, typeof(MyTelegramListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMyTelegramListener() {
        RemoveComponent(CoreComponentsLookup.MyTelegramListener);
    }

    /// <summary>
    /// Appends to the existing list or a new one.
    /// </summary>
    public void AddMyTelegramListener(IMyTelegramListener value) {
        var listeners = hasMyTelegramListener
            ? myTelegramListener.value
            : new List<IMyTelegramListener>();
        listeners.Add(value);
        ReplaceMyTelegramListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveMyTelegramListener(IMyTelegramListener value, bool removeComponentWhenEmpty = true) {
        var listeners = myTelegramListener.value;
        listeners.Remove(value);
        // The last removal clears the slot by default.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMyTelegramListener();
        } else {
            ReplaceMyTelegramListener(listeners);
        }
    }

    /// <summary>
    /// Reads the stored int; check hasMyWins first.
    /// </summary>
    public MyWinsComponent myWins { get { return (MyWinsComponent)GetComponent(CoreComponentsLookup.MyWins); } }
    public bool hasMyWins { get { return HasComponent(CoreComponentsLookup.MyWins); } }

    /// <summary>
    /// Example: AddMyWins(0) on a new entity gives myWins.value == 0.
    /// </summary>
    public void AddMyWins(int newValue) {
        var index = CoreComponentsLookup.MyWins;
        var component = (MyWinsComponent)CreateComponent(index, typeof(MyWinsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Counting up means reading myWins.value and replacing with that plus one. Example: value 4
    /// then ReplaceMyWins(5) gives 5. Nothing here guards int overflow; int.MaxValue + 1 wraps in
    /// an unchecked context.
    /// </summary>
    public void ReplaceMyWins(int newValue) {
        var index = CoreComponentsLookup.MyWins;
        var component = (MyWinsComponent)CreateComponent(index, typeof(MyWinsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears MyWins; it must be present.
    /// </summary>
    public void RemoveMyWins() {
        RemoveComponent(CoreComponentsLookup.MyWins);
    }

    /// <summary>
    /// Observer list for MyWins.
    /// </summary>
    public MyWinsListenerComponent myWinsListener { get { return (MyWinsListenerComponent)GetComponent(CoreComponentsLookup.MyWinsListener); } }
    public bool hasMyWinsListener { get { return HasComponent(CoreComponentsLookup.MyWinsListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddMyWinsListener(List<IMyWinsListener> newValue) {
        var index = CoreComponentsLookup.MyWinsListener;
        var component = (MyWinsListenerComponent)CreateComponent(index, typeof(MyWinsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMyWinsListener(List<IMyWinsListener> newValue) {
        var index = CoreComponentsLookup.MyWinsListener;
        var component = (MyWinsListenerComponent)CreateComponent(index, typeof(MyWinsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMyWinsListener() {
        RemoveComponent(CoreComponentsLookup.MyWinsListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddMyWinsListener(IMyWinsListener value) {
        var listeners = hasMyWinsListener
            ? myWinsListener.value
            : new List<IMyWinsListener>();
        listeners.Add(value);
        ReplaceMyWinsListener(listeners);
    }

    /// <summary>
    /// Needs hasMyWinsListener.
    /// </summary>
    public void RemoveMyWinsListener(IMyWinsListener value, bool removeComponentWhenEmpty = true) {
        var listeners = myWinsListener.value;
        listeners.Remove(value);
        // Count 0 with the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMyWinsListener();
        } else {
            ReplaceMyWinsListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the NoInternet flag.
    /// </summary>
    static readonly NoInternetComponent noInternetComponent = new NoInternetComponent();

    /// <summary>
    /// On while the slot is filled. It lives in a different slot from InternetAvailable and
    /// InternetDisconnected, so nothing here keeps those three consistent.
    /// </summary>
    public bool isNoInternet {
        get { return HasComponent(CoreComponentsLookup.NoInternet); }
        set {
            // Redundant writes are skipped.
            if (value != isNoInternet) {
                var index = CoreComponentsLookup.NoInternet;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : noInternetComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for NoInternet.
    /// </summary>
    public NoInternetListenerComponent noInternetListener { get { return (NoInternetListenerComponent)GetComponent(CoreComponentsLookup.NoInternetListener); } }
    public bool hasNoInternetListener { get { return HasComponent(CoreComponentsLookup.NoInternetListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddNoInternetListener(List<INoInternetListener> newValue) {
        var index = CoreComponentsLookup.NoInternetListener;
        var component = (NoInternetListenerComponent)CreateComponent(index, typeof(NoInternetListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceNoInternetListener(List<INoInternetListener> newValue) {
        var index = CoreComponentsLookup.NoInternetListener;
        var component = (NoInternetListenerComponent)CreateComponent(index, typeof(NoInternetListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveNoInternetListener() {
        RemoveComponent(CoreComponentsLookup.NoInternetListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddNoInternetListener(INoInternetListener value) {
        var listeners = hasNoInternetListener
            ? noInternetListener.value
            : new List<INoInternetListener>();
        listeners.Add(value);
        ReplaceNoInternetListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveNoInternetListener(INoInternetListener value, bool removeComponentWhenEmpty = true) {
        var listeners = noInternetListener.value;
        listeners.Remove(value);
        // The default argument clears the slot on the last removal.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveNoInternetListener();
        } else {
            ReplaceNoInternetListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the OfflineGameClicked flag, which has no listener slot.
    /// </summary>
    static readonly OfflineGameClickedComponent offlineGameClickedComponent = new OfflineGameClickedComponent();

    /// <summary>
    /// True while the slot is filled.
    /// </summary>
    public bool isOfflineGameClicked {
        get { return HasComponent(CoreComponentsLookup.OfflineGameClicked); }
        set {
            // Equal-state writes do nothing.
            if (value != isOfflineGameClicked) {
                var index = CoreComponentsLookup.OfflineGameClicked;
                if (value) {
                    // A pooled instance is used when available.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : offlineGameClickedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the OnlinePlayer flag; the type name has no suffix.
    /// </summary>
    static readonly OnlinePlayer onlinePlayerComponent = new OnlinePlayer();

    /// <summary>
    /// Presence-only flag.
    /// </summary>
    public bool isOnlinePlayer {
        get { return HasComponent(CoreComponentsLookup.OnlinePlayer); }
        set {
            // Redundant writes are skipped.
            if (value != isOnlinePlayer) {
                var index = CoreComponentsLookup.OnlinePlayer;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : onlinePlayerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// OnlinePlayerId is handled here as a flag, so this entity records only whether the slot is
    /// filled and carries no id value through these members.
    /// </summary>
    static readonly OnlinePlayerId onlinePlayerIdComponent = new OnlinePlayerId();

    /// <summary>
    /// True while the OnlinePlayerId slot holds a component.
    /// </summary>
    public bool isOnlinePlayerId {
        get { return HasComponent(CoreComponentsLookup.OnlinePlayerId); }
        set {
            // Equal-state writes do nothing.
            if (value != isOnlinePlayerId) {
                var index = CoreComponentsLookup.OnlinePlayerId;
                if (value) {
                    // Pool first, shared instance otherwise.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : onlinePlayerIdComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for OnlinePlayer; there is none for OnlinePlayerId.
    /// </summary>
    public OnlinePlayerListenerComponent onlinePlayerListener { get { return (OnlinePlayerListenerComponent)GetComponent(CoreComponentsLookup.OnlinePlayerListener); } }
    public bool hasOnlinePlayerListener { get { return HasComponent(CoreComponentsLookup.OnlinePlayerListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddOnlinePlayerListener(List<IOnlinePlayerListener> newValue) {
        var index = CoreComponentsLookup.OnlinePlayerListener;
        var component = (OnlinePlayerListenerComponent)CreateComponent(index, typeof(OnlinePlayerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOnlinePlayerListener(List<IOnlinePlayerListener> newValue) {
        var index = CoreComponentsLookup.OnlinePlayerListener;
        var component = (OnlinePlayerListenerComponent)CreateComponent(index, typeof(OnlinePlayerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOnlinePlayerListener() {
        RemoveComponent(CoreComponentsLookup.OnlinePlayerListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddOnlinePlayerListener(IOnlinePlayerListener value) {
        var listeners = hasOnlinePlayerListener
            ? onlinePlayerListener.value
            : new List<IOnlinePlayerListener>();
        listeners.Add(value);
        ReplaceOnlinePlayerListener(listeners);
    }

    /// <summary>
    /// Needs hasOnlinePlayerListener.
    /// </summary>
    public void RemoveOnlinePlayerListener(IOnlinePlayerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = onlinePlayerListener.value;
        listeners.Remove(value);
        // Count 0 with the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOnlinePlayerListener();
        } else {
            ReplaceOnlinePlayerListener(listeners);
        }
    }

    /// <summary>
    /// Reads seed; check hasOnlineRandomSeed first.
    /// </summary>
    public OnlineRandomSeedComponent onlineRandomSeed { get { return (OnlineRandomSeedComponent)GetComponent(CoreComponentsLookup.OnlineRandomSeed); } }
    public bool hasOnlineRandomSeed { get { return HasComponent(CoreComponentsLookup.OnlineRandomSeed); } }

    /// <summary>
    /// Stores any int seed, zero and negatives included.
    /// </summary>
    public void AddOnlineRandomSeed(int newSeed) {
        var index = CoreComponentsLookup.OnlineRandomSeed;
        var component = (OnlineRandomSeedComponent)CreateComponent(index, typeof(OnlineRandomSeedComponent));
        component.seed = newSeed;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new seed whether or not one existed.
    /// </summary>
    public void ReplaceOnlineRandomSeed(int newSeed) {
        var index = CoreComponentsLookup.OnlineRandomSeed;
        var component = (OnlineRandomSeedComponent)CreateComponent(index, typeof(OnlineRandomSeedComponent));
        component.seed = newSeed;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears OnlineRandomSeed; it must be present.
    /// </summary>
    public void RemoveOnlineRandomSeed() {
        RemoveComponent(CoreComponentsLookup.OnlineRandomSeed);
    }

    /// <summary>
    /// Reads id; check hasOpponentAvatar first.
    /// </summary>
    public OpponentAvatarComponent opponentAvatar { get { return (OpponentAvatarComponent)GetComponent(CoreComponentsLookup.OpponentAvatar); } }
    public bool hasOpponentAvatar { get { return HasComponent(CoreComponentsLookup.OpponentAvatar); } }

    /// <summary>
    /// Sets id, then adds.
    /// </summary>
    public void AddOpponentAvatar(int newId) {
        var index = CoreComponentsLookup.OpponentAvatar;
        var component = (OpponentAvatarComponent)CreateComponent(index, typeof(OpponentAvatarComponent));
        component.id = newId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on either state, with no comparison.
    /// </summary>
    public void ReplaceOpponentAvatar(int newId) {
        var index = CoreComponentsLookup.OpponentAvatar;
        var component = (OpponentAvatarComponent)CreateComponent(index, typeof(OpponentAvatarComponent));
        component.id = newId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears OpponentAvatar; it must be present.
    /// </summary>
    public void RemoveOpponentAvatar() {
        RemoveComponent(CoreComponentsLookup.OpponentAvatar);
    }

    /// <summary>
    /// Observer list for OpponentAvatar.
    /// </summary>
    public OpponentAvatarListenerComponent opponentAvatarListener { get { return (OpponentAvatarListenerComponent)GetComponent(CoreComponentsLookup.OpponentAvatarListener); } }
    public bool hasOpponentAvatarListener { get { return HasComponent(CoreComponentsLookup.OpponentAvatarListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddOpponentAvatarListener(List<IOpponentAvatarListener> newValue) {
        var index = CoreComponentsLookup.OpponentAvatarListener;
        var component = (OpponentAvatarListenerComponent)CreateComponent(index, typeof(OpponentAvatarListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOpponentAvatarListener(List<IOpponentAvatarListener> newValue) {
        var index = CoreComponentsLookup.OpponentAvatarListener;
        var component = (OpponentAvatarListenerComponent)CreateComponent(index, typeof(OpponentAvatarListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOpponentAvatarListener() {
        RemoveComponent(CoreComponentsLookup.OpponentAvatarListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddOpponentAvatarListener(IOpponentAvatarListener value) {
        var listeners = hasOpponentAvatarListener
            ? opponentAvatarListener.value
            : new List<IOpponentAvatarListener>();
        listeners.Add(value);
        ReplaceOpponentAvatarListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveOpponentAvatarListener(IOpponentAvatarListener value, bool removeComponentWhenEmpty = true) {
        var listeners = opponentAvatarListener.value;
        listeners.Remove(value);
        // The default argument clears the slot at Count 0.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOpponentAvatarListener();
        } else {
            ReplaceOpponentAvatarListener(listeners);
        }
    }

    /// <summary>
    /// Reads cardBackIndex; check hasOpponentCardBack first.
    /// </summary>
    public OpponentCardBackComponent opponentCardBack { get { return (OpponentCardBackComponent)GetComponent(CoreComponentsLookup.OpponentCardBack); } }
    public bool hasOpponentCardBack { get { return HasComponent(CoreComponentsLookup.OpponentCardBack); } }

    /// <summary>
    /// Stores cardBackIndex, with no range check here.
    /// </summary>
    public void AddOpponentCardBack(int newCardBackIndex) {
        var index = CoreComponentsLookup.OpponentCardBack;
        var component = (OpponentCardBackComponent)CreateComponent(index, typeof(OpponentCardBackComponent));
        component.cardBackIndex = newCardBackIndex;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces with no comparison.
    /// </summary>
    public void ReplaceOpponentCardBack(int newCardBackIndex) {
        var index = CoreComponentsLookup.OpponentCardBack;
        var component = (OpponentCardBackComponent)CreateComponent(index, typeof(OpponentCardBackComponent));
        component.cardBackIndex = newCardBackIndex;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears OpponentCardBack; it must be present.
    /// </summary>
    public void RemoveOpponentCardBack() {
        RemoveComponent(CoreComponentsLookup.OpponentCardBack);
    }

    /// <summary>
    /// Observer list for OpponentCardBack.
    /// </summary>
    public OpponentCardBackListenerComponent opponentCardBackListener { get { return (OpponentCardBackListenerComponent)GetComponent(CoreComponentsLookup.OpponentCardBackListener); } }
    public bool hasOpponentCardBackListener { get { return HasComponent(CoreComponentsLookup.OpponentCardBackListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddOpponentCardBackListener(List<IOpponentCardBackListener> newValue) {
        var index = CoreComponentsLookup.OpponentCardBackListener;
        var component = (OpponentCardBackListenerComponent)CreateComponent(index, typeof(OpponentCardBackListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOpponentCardBackListener(List<IOpponentCardBackListener> newValue) {
        var index = CoreComponentsLookup.OpponentCardBackListener;
        var component = (OpponentCardBackListenerComponent)CreateComponent(index, typeof(OpponentCardBackListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOpponentCardBackListener() {
        RemoveComponent(CoreComponentsLookup.OpponentCardBackListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddOpponentCardBackListener(IOpponentCardBackListener value) {
        var listeners = hasOpponentCardBackListener
            ? opponentCardBackListener.value
            : new List<IOpponentCardBackListener>();
        listeners.Add(value);
        ReplaceOpponentCardBackListener(listeners);
    }

    /// <summary>
    /// Needs hasOpponentCardBackListener.
    /// </summary>
    public void RemoveOpponentCardBackListener(IOpponentCardBackListener value, bool removeComponentWhenEmpty = true) {
        var listeners = opponentCardBackListener.value;
        listeners.Remove(value);
        // The last removal clears the slot by default.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOpponentCardBackListener();
        } else {
            ReplaceOpponentCardBackListener(listeners);
        }
    }

    /// <summary>
    /// Reads the stored string; check hasOpponentInstagram first.
    /// </summary>
    public OpponentInstagramComponent opponentInstagram { get { return (OpponentInstagramComponent)GetComponent(CoreComponentsLookup.OpponentInstagram); } }
    public bool hasOpponentInstagram { get { return HasComponent(CoreComponentsLookup.OpponentInstagram); } }

    /// <summary>
    /// Stores newValue as given.
    /// </summary>
    public void AddOpponentInstagram(string newValue) {
        var index = CoreComponentsLookup.OpponentInstagram;
        var component = (OpponentInstagramComponent)CreateComponent(index, typeof(OpponentInstagramComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on either state.
    /// </summary>
    public void ReplaceOpponentInstagram(string newValue) {
        var index = CoreComponentsLookup.OpponentInstagram;
        var component = (OpponentInstagramComponent)CreateComponent(index, typeof(OpponentInstagramComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the slot; it must be present.
    /// </summary>
    public void RemoveOpponentInstagram() {
        RemoveComponent(CoreComponentsLookup.OpponentInstagram);
    }

    /// <summary>
    /// Observer list for OpponentInstagram.
    /// </summary>
    public OpponentInstagramListenerComponent opponentInstagramListener { get { return (OpponentInstagramListenerComponent)GetComponent(CoreComponentsLookup.OpponentInstagramListener); } }
    public bool hasOpponentInstagramListener { get { return HasComponent(CoreComponentsLookup.OpponentInstagramListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddOpponentInstagramListener(List<IOpponentInstagramListener> newValue) {
        var index = CoreComponentsLookup.OpponentInstagramListener;
        var component = (OpponentInstagramListenerComponent)CreateComponent(index, typeof(OpponentInstagramListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOpponentInstagramListener(List<IOpponentInstagramListener> newValue) {
        var index = CoreComponentsLookup.OpponentInstagramListener;
        var component = (OpponentInstagramListenerComponent)CreateComponent(index, typeof(OpponentInstagramListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOpponentInstagramListener() {
        RemoveComponent(CoreComponentsLookup.OpponentInstagramListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddOpponentInstagramListener(IOpponentInstagramListener value) {
        var listeners = hasOpponentInstagramListener
            ? opponentInstagramListener.value
            : new List<IOpponentInstagramListener>();
        listeners.Add(value);
        ReplaceOpponentInstagramListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveOpponentInstagramListener(IOpponentInstagramListener value, bool removeComponentWhenEmpty = true) {
        var listeners = opponentInstagramListener.value;
        listeners.Remove(value);
        // Count 0 with the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOpponentInstagramListener();
        } else {
            ReplaceOpponentInstagramListener(listeners);
        }
    }

    /// <summary>
    /// Reads the stored string; check hasOpponentName first.
    /// </summary>
    public OpponentNameComponent opponentName { get { return (OpponentNameComponent)GetComponent(CoreComponentsLookup.OpponentName); } }
    public bool hasOpponentName { get { return HasComponent(CoreComponentsLookup.OpponentName); } }

    /// <summary>
    /// Stores newValue unchanged.
    /// </summary>
    public void AddOpponentName(string newValue) {
        var index = CoreComponentsLookup.OpponentName;
        var component = (OpponentNameComponent)CreateComponent(index, typeof(OpponentNameComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces with no string comparison.
    /// </summary>
    public void ReplaceOpponentName(string newValue) {
        var index = CoreComponentsLookup.OpponentName;
        var component = (OpponentNameComponent)CreateComponent(index, typeof(OpponentNameComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears OpponentName; it must be present.
    /// </summary>
    public void RemoveOpponentName() {
        RemoveComponent(CoreComponentsLookup.OpponentName);
    }

    /// <summary>
    /// Observer list for OpponentName.
    /// </summary>
    public OpponentNameListenerComponent opponentNameListener { get { return (OpponentNameListenerComponent)GetComponent(CoreComponentsLookup.OpponentNameListener); } }
    public bool hasOpponentNameListener { get { return HasComponent(CoreComponentsLookup.OpponentNameListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddOpponentNameListener(List<IOpponentNameListener> newValue) {
        var index = CoreComponentsLookup.OpponentNameListener;
        var component = (OpponentNameListenerComponent)CreateComponent(index, typeof(OpponentNameListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOpponentNameListener(List<IOpponentNameListener> newValue) {
        var index = CoreComponentsLookup.OpponentNameListener;
        var component = (OpponentNameListenerComponent)CreateComponent(index, typeof(OpponentNameListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOpponentNameListener() {
        RemoveComponent(CoreComponentsLookup.OpponentNameListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddOpponentNameListener(IOpponentNameListener value) {
        var listeners = hasOpponentNameListener
            ? opponentNameListener.value
            : new List<IOpponentNameListener>();
        listeners.Add(value);
        ReplaceOpponentNameListener(listeners);
    }

    /// <summary>
    /// Needs hasOpponentNameListener.
    /// </summary>
    public void RemoveOpponentNameListener(IOpponentNameListener value, bool removeComponentWhenEmpty = true) {
        var listeners = opponentNameListener.value;
        listeners.Remove(value);
        // The default argument clears the slot on the last removal.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOpponentNameListener();
        } else {
            ReplaceOpponentNameListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the OpponentProfilePublic flag.
    /// </summary>
    static readonly OpponentProfilePublicComponent opponentProfilePublicComponent = new OpponentProfilePublicComponent();

    /// <summary>
    /// Presence-only flag.
    /// </summary>
    public bool isOpponentProfilePublic {
        get { return HasComponent(CoreComponentsLookup.OpponentProfilePublic); }
        set {
            // Redundant writes are skipped.
            if (value != isOpponentProfilePublic) {
                var index = CoreComponentsLookup.OpponentProfilePublic;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : opponentProfilePublicComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for OpponentProfilePublic.
    /// </summary>
    public OpponentProfilePublicListenerComponent opponentProfilePublicListener { get { return (OpponentProfilePublicListenerComponent)GetComponent(CoreComponentsLookup.OpponentProfilePublicListener); } }
    public bool hasOpponentProfilePublicListener { get { return HasComponent(CoreComponentsLookup.OpponentProfilePublicListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddOpponentProfilePublicListener(List<IOpponentProfilePublicListener> newValue) {
        var index = CoreComponentsLookup.OpponentProfilePublicListener;
        var component = (OpponentProfilePublicListenerComponent)CreateComponent(index, typeof(OpponentProfilePublicListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOpponentProfilePublicListener(List<IOpponentProfilePublicListener> newValue) {
        var index = CoreComponentsLookup.OpponentProfilePublicListener;
        var component = (OpponentProfilePublicListenerComponent)CreateComponent(index, typeof(OpponentProfilePublicListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOpponentProfilePublicListener() {
        RemoveComponent(CoreComponentsLookup.OpponentProfilePublicListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddOpponentProfilePublicListener(IOpponentProfilePublicListener value) {
        var listeners = hasOpponentProfilePublicListener
            ? opponentProfilePublicListener.value
            : new List<IOpponentProfilePublicListener>();
        listeners.Add(value);
        ReplaceOpponentProfilePublicListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveOpponentProfilePublicListener(IOpponentProfilePublicListener value, bool removeComponentWhenEmpty = true) {
        var listeners = opponentProfilePublicListener.value;
        listeners.Remove(value);
        // Count 0 with the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOpponentProfilePublicListener();
        } else {
            ReplaceOpponentProfilePublicListener(listeners);
        }
    }

    /// <summary>
    /// Separate Removed observer list for OpponentProfilePublic.
    /// </summary>
    public OpponentProfilePublicRemovedListenerComponent opponentProfilePublicRemovedListener { get { return (OpponentProfilePublicRemovedListenerComponent)GetComponent(CoreComponentsLookup.OpponentProfilePublicRemovedListener); } }
    public bool hasOpponentProfilePublicRemovedListener { get { return HasComponent(CoreComponentsLookup.OpponentProfilePublicRemovedListener); } }

    /// <summary>
    /// Empty slot required.
    /// </summary>
    public void AddOpponentProfilePublicRemovedListener(List<IOpponentProfilePublicRemovedListener> newValue) {
        var index = CoreComponentsLookup.OpponentProfilePublicRemovedListener;
        var component = (OpponentProfilePublicRemovedListenerComponent)CreateComponent(index, typeof(OpponentProfilePublicRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOpponentProfilePublicRemovedListener(List<IOpponentProfilePublicRemovedListener> newValue) {
        var index = CoreComponentsLookup.OpponentProfilePublicRemovedListener;
        var component = (OpponentProfilePublicRemovedListenerComponent)CreateComponent(index, typeof(OpponentProfilePublicRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOpponentProfilePublicRemovedListener() {
        RemoveComponent(CoreComponentsLookup.OpponentProfilePublicRemovedListener);
    }

    /// <summary>
    /// Edits only the Removed list.
    /// </summary>
    public void AddOpponentProfilePublicRemovedListener(IOpponentProfilePublicRemovedListener value) {
        var listeners = hasOpponentProfilePublicRemovedListener
            ? opponentProfilePublicRemovedListener.value
            : new List<IOpponentProfilePublicRemovedListener>();
        listeners.Add(value);
        ReplaceOpponentProfilePublicRemovedListener(listeners);
    }

    /// <summary>
    /// Needs hasOpponentProfilePublicRemovedListener.
    /// </summary>
    public void RemoveOpponentProfilePublicRemovedListener(IOpponentProfilePublicRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = opponentProfilePublicRemovedListener.value;
        listeners.Remove(value);
        // Clears only this Removed slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOpponentProfilePublicRemovedListener();
        } else {
            ReplaceOpponentProfilePublicRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Reads the StatesEnum value; check hasOpponentState first.
    /// </summary>
    public OpponentStateComponent opponentState { get { return (OpponentStateComponent)GetComponent(CoreComponentsLookup.OpponentState); } }
    public bool hasOpponentState { get { return HasComponent(CoreComponentsLookup.OpponentState); } }

    /// <summary>
    /// Stores any StatesEnum value.
    /// </summary>
    public void AddOpponentState(StatesEnum newValue) {
        var index = CoreComponentsLookup.OpponentState;
        var component = (OpponentStateComponent)CreateComponent(index, typeof(OpponentStateComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on either state.
    /// </summary>
    public void ReplaceOpponentState(StatesEnum newValue) {
        var index = CoreComponentsLookup.OpponentState;
        var component = (OpponentStateComponent)CreateComponent(index, typeof(OpponentStateComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears OpponentState; it must be present.
    /// </summary>
    public void RemoveOpponentState() {
        RemoveComponent(CoreComponentsLookup.OpponentState);
    }

    /// <summary>
    /// Observer list for OpponentState.
    /// </summary>
    public OpponentStateListenerComponent opponentStateListener { get { return (OpponentStateListenerComponent)GetComponent(CoreComponentsLookup.OpponentStateListener); } }
    public bool hasOpponentStateListener { get { return HasComponent(CoreComponentsLookup.OpponentStateListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddOpponentStateListener(List<IOpponentStateListener> newValue) {
        var index = CoreComponentsLookup.OpponentStateListener;
        var component = (OpponentStateListenerComponent)CreateComponent(index, typeof(OpponentStateListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOpponentStateListener(List<IOpponentStateListener> newValue) {
        var index = CoreComponentsLookup.OpponentStateListener;
        var component = (OpponentStateListenerComponent)CreateComponent(index, typeof(OpponentStateListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOpponentStateListener() {
        RemoveComponent(CoreComponentsLookup.OpponentStateListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddOpponentStateListener(IOpponentStateListener value) {
        var listeners = hasOpponentStateListener
            ? opponentStateListener.value
            : new List<IOpponentStateListener>();
        listeners.Add(value);
        ReplaceOpponentStateListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveOpponentStateListener(IOpponentStateListener value, bool removeComponentWhenEmpty = true) {
        var listeners = opponentStateListener.value;
        listeners.Remove(value);
        // The default argument clears the slot at Count 0.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOpponentStateListener();
        } else {
            ReplaceOpponentStateListener(listeners);
        }
    }

    /// <summary>
    /// Reads the stored string; check hasOpponentTelegram first.
    /// </summary>
    public OpponentTelegramComponent opponentTelegram { get { return (OpponentTelegramComponent)GetComponent(CoreComponentsLookup.OpponentTelegram); } }
    public bool hasOpponentTelegram { get { return HasComponent(CoreComponentsLookup.OpponentTelegram); } }

    /// <summary>
    /// Stores newValue as given.
    /// </summary>
    public void AddOpponentTelegram(string newValue) {
        var index = CoreComponentsLookup.OpponentTelegram;
        var component = (OpponentTelegramComponent)CreateComponent(index, typeof(OpponentTelegramComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces with no comparison.
    /// </summary>
    public void ReplaceOpponentTelegram(string newValue) {
        var index = CoreComponentsLookup.OpponentTelegram;
        var component = (OpponentTelegramComponent)CreateComponent(index, typeof(OpponentTelegramComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the slot; it must be present.
    /// </summary>
    public void RemoveOpponentTelegram() {
        RemoveComponent(CoreComponentsLookup.OpponentTelegram);
    }

    /// <summary>
    /// Observer list for OpponentTelegram.
    /// </summary>
    public OpponentTelegramListenerComponent opponentTelegramListener { get { return (OpponentTelegramListenerComponent)GetComponent(CoreComponentsLookup.OpponentTelegramListener); } }
    public bool hasOpponentTelegramListener { get { return HasComponent(CoreComponentsLookup.OpponentTelegramListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddOpponentTelegramListener(List<IOpponentTelegramListener> newValue) {
        var index = CoreComponentsLookup.OpponentTelegramListener;
        var component = (OpponentTelegramListenerComponent)CreateComponent(index, typeof(OpponentTelegramListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOpponentTelegramListener(List<IOpponentTelegramListener> newValue) {
        var index = CoreComponentsLookup.OpponentTelegramListener;
        var component = (OpponentTelegramListenerComponent)CreateComponent(index, typeof(OpponentTelegramListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOpponentTelegramListener() {
        RemoveComponent(CoreComponentsLookup.OpponentTelegramListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddOpponentTelegramListener(IOpponentTelegramListener value) {
        var listeners = hasOpponentTelegramListener
            ? opponentTelegramListener.value
            : new List<IOpponentTelegramListener>();
        listeners.Add(value);
        ReplaceOpponentTelegramListener(listeners);
    }

    /// <summary>
    /// Needs hasOpponentTelegramListener.
    /// </summary>
    public void RemoveOpponentTelegramListener(IOpponentTelegramListener value, bool removeComponentWhenEmpty = true) {
        var listeners = opponentTelegramListener.value;
        listeners.Remove(value);
        // The last removal clears the slot by default.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOpponentTelegramListener();
        } else {
            ReplaceOpponentTelegramListener(listeners);
        }
    }

    /// <summary>
    /// Reads the stored int; check hasOpponentWins first.
    /// </summary>
    public OpponentWinsComponent opponentWins { get { return (OpponentWinsComponent)GetComponent(CoreComponentsLookup.OpponentWins); } }
    public bool hasOpponentWins { get { return HasComponent(CoreComponentsLookup.OpponentWins); } }

    /// <summary>
    /// Stores any int.
    /// </summary>
    public void AddOpponentWins(int newValue) {
        var index = CoreComponentsLookup.OpponentWins;
        var component = (OpponentWinsComponent)CreateComponent(index, typeof(OpponentWinsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces with no comparison. Example: 2 replaced by 3 leaves 3.
    /// </summary>
    public void ReplaceOpponentWins(int newValue) {
        var index = CoreComponentsLookup.OpponentWins;
        var component = (OpponentWinsComponent)CreateComponent(index, typeof(OpponentWinsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears OpponentWins; it must be present.
    /// </summary>
    public void RemoveOpponentWins() {
        RemoveComponent(CoreComponentsLookup.OpponentWins);
    }

    /// <summary>
    /// Observer list for OpponentWins.
    /// </summary>
    public OpponentWinsListenerComponent opponentWinsListener { get { return (OpponentWinsListenerComponent)GetComponent(CoreComponentsLookup.OpponentWinsListener); } }
    public bool hasOpponentWinsListener { get { return HasComponent(CoreComponentsLookup.OpponentWinsListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddOpponentWinsListener(List<IOpponentWinsListener> newValue) {
        var index = CoreComponentsLookup.OpponentWinsListener;
        var component = (OpponentWinsListenerComponent)CreateComponent(index, typeof(OpponentWinsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOpponentWinsListener(List<IOpponentWinsListener> newValue) {
        var index = CoreComponentsLookup.OpponentWinsListener;
        var component = (OpponentWinsListenerComponent)CreateComponent(index, typeof(OpponentWinsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOpponentWinsListener() {
        RemoveComponent(CoreComponentsLookup.OpponentWinsListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddOpponentWinsListener(IOpponentWinsListener value) {
        var listeners = hasOpponentWinsListener
            ? opponentWinsListener.value
            : new List<IOpponentWinsListener>();
        listeners.Add(value);
        ReplaceOpponentWinsListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveOpponentWinsListener(IOpponentWinsListener value, bool removeComponentWhenEmpty = true) {
        var listeners = opponentWinsListener.value;
        listeners.Remove(value);
        // Count 0 with the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOpponentWinsListener();
        } else {
            ReplaceOpponentWinsListener(listeners);
        }
    }

    /// <summary>
    /// Reads a single string; its layout is not parsed anywhere in these members.
    /// </summary>
    public OwnedAvatarsComponent ownedAvatars { get { return (OwnedAvatarsComponent)GetComponent(CoreComponentsLookup.OwnedAvatars); } }
    public bool hasOwnedAvatars { get { return HasComponent(CoreComponentsLookup.OwnedAvatars); } }

    /// <summary>
    /// Stores newValue unchanged.
    /// </summary>
    public void AddOwnedAvatars(string newValue) {
        var index = CoreComponentsLookup.OwnedAvatars;
        var component = (OwnedAvatarsComponent)CreateComponent(index, typeof(OwnedAvatarsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing ownership goes through a whole-string replace; nothing here edits part of the
    /// string.
    /// </summary>
    public void ReplaceOwnedAvatars(string newValue) {
        var index = CoreComponentsLookup.OwnedAvatars;
        var component = (OwnedAvatarsComponent)CreateComponent(index, typeof(OwnedAvatarsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears OwnedAvatars; it must be present.
    /// </summary>
    public void RemoveOwnedAvatars() {
        RemoveComponent(CoreComponentsLookup.OwnedAvatars);
    }

    /// <summary>
    /// Observer list for OwnedAvatars.
    /// </summary>
    public OwnedAvatarsListenerComponent ownedAvatarsListener { get { return (OwnedAvatarsListenerComponent)GetComponent(CoreComponentsLookup.OwnedAvatarsListener); } }
    public bool hasOwnedAvatarsListener { get { return HasComponent(CoreComponentsLookup.OwnedAvatarsListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddOwnedAvatarsListener(List<IOwnedAvatarsListener> newValue) {
        var index = CoreComponentsLookup.OwnedAvatarsListener;
        var component = (OwnedAvatarsListenerComponent)CreateComponent(index, typeof(OwnedAvatarsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOwnedAvatarsListener(List<IOwnedAvatarsListener> newValue) {
        var index = CoreComponentsLookup.OwnedAvatarsListener;
        var component = (OwnedAvatarsListenerComponent)CreateComponent(index, typeof(OwnedAvatarsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOwnedAvatarsListener() {
        RemoveComponent(CoreComponentsLookup.OwnedAvatarsListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddOwnedAvatarsListener(IOwnedAvatarsListener value) {
        var listeners = hasOwnedAvatarsListener
            ? ownedAvatarsListener.value
            : new List<IOwnedAvatarsListener>();
        listeners.Add(value);
        ReplaceOwnedAvatarsListener(listeners);
    }

    /// <summary>
    /// Needs hasOwnedAvatarsListener.
    /// </summary>
    public void RemoveOwnedAvatarsListener(IOwnedAvatarsListener value, bool removeComponentWhenEmpty = true) {
        var listeners = ownedAvatarsListener.value;
        listeners.Remove(value);
        // The default argument clears the slot at Count 0.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOwnedAvatarsListener();
        } else {
            ReplaceOwnedAvatarsListener(listeners);
        }
    }

    /// <summary>
    /// Reads ownedCardIndexes, a single string that these members never parse.
    /// </summary>
    public OwnedCardBackComponent ownedCardBack { get { return (OwnedCardBackComponent)GetComponent(CoreComponentsLookup.OwnedCardBack); } }
    public bool hasOwnedCardBack { get { return HasComponent(CoreComponentsLookup.OwnedCardBack); } }

    /// <summary>
    /// Stores the string as given.
    /// </summary>
    public void AddOwnedCardBack(string newOwnedCardIndexes) {
        var index = CoreComponentsLookup.OwnedCardBack;
        var component = (OwnedCardBackComponent)CreateComponent(index, typeof(OwnedCardBackComponent));
        component.ownedCardIndexes = newOwnedCardIndexes;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the whole string with no comparison.
    /// </summary>
    public void ReplaceOwnedCardBack(string newOwnedCardIndexes) {
        var index = CoreComponentsLookup.OwnedCardBack;
        var component = (OwnedCardBackComponent)CreateComponent(index, typeof(OwnedCardBackComponent));
        component.ownedCardIndexes = newOwnedCardIndexes;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears OwnedCardBack; it must be present.
    /// </summary>
    public void RemoveOwnedCardBack() {
        RemoveComponent(CoreComponentsLookup.OwnedCardBack);
    }

    /// <summary>
    /// Observer list for OwnedCardBack.
    /// </summary>
    public OwnedCardBackListenerComponent ownedCardBackListener { get { return (OwnedCardBackListenerComponent)GetComponent(CoreComponentsLookup.OwnedCardBackListener); } }
    public bool hasOwnedCardBackListener { get { return HasComponent(CoreComponentsLookup.OwnedCardBackListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddOwnedCardBackListener(List<IOwnedCardBackListener> newValue) {
        var index = CoreComponentsLookup.OwnedCardBackListener;
        var component = (OwnedCardBackListenerComponent)CreateComponent(index, typeof(OwnedCardBackListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOwnedCardBackListener(List<IOwnedCardBackListener> newValue) {
        var index = CoreComponentsLookup.OwnedCardBackListener;
        var component = (OwnedCardBackListenerComponent)CreateComponent(index, typeof(OwnedCardBackListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOwnedCardBackListener() {
        RemoveComponent(CoreComponentsLookup.OwnedCardBackListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddOwnedCardBackListener(IOwnedCardBackListener value) {
        var listeners = hasOwnedCardBackListener
            ? ownedCardBackListener.value
            : new List<IOwnedCardBackListener>();
        listeners.Add(value);
        ReplaceOwnedCardBackListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveOwnedCardBackListener(IOwnedCardBackListener value, bool removeComponentWhenEmpty = true) {
        var listeners = ownedCardBackListener.value;
        listeners.Remove(value);
        // The last removal clears the slot by default.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOwnedCardBackListener();
        } else {
            ReplaceOwnedCardBackListener(listeners);
        }
    }

    /// <summary>
    /// Reads delay; check hasPlayBannerAd first.
    /// </summary>
    public PlayBannerAdComponent playBannerAd { get { return (PlayBannerAdComponent)GetComponent(CoreComponentsLookup.PlayBannerAd); } }
    public bool hasPlayBannerAd { get { return HasComponent(CoreComponentsLookup.PlayBannerAd); } }

    /// <summary>
    /// Stores any int delay, with no range check.
    /// </summary>
    public void AddPlayBannerAd(int newDelay) {
        var index = CoreComponentsLookup.PlayBannerAd;
        var component = (PlayBannerAdComponent)CreateComponent(index, typeof(PlayBannerAdComponent));
        component.delay = newDelay;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on either state.
    /// </summary>
    public void ReplacePlayBannerAd(int newDelay) {
        var index = CoreComponentsLookup.PlayBannerAd;
        var component = (PlayBannerAdComponent)CreateComponent(index, typeof(PlayBannerAdComponent));
        component.delay = newDelay;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears PlayBannerAd; it must be present.
    /// </summary>
    public void RemovePlayBannerAd() {
        RemoveComponent(CoreComponentsLookup.PlayBannerAd);
    }

    /// <summary>
    /// Reads the stored string; check hasPlayerName first.
    /// </summary>
    public PlayerNameComponent playerName { get { return (PlayerNameComponent)GetComponent(CoreComponentsLookup.PlayerName); } }
    public bool hasPlayerName { get { return HasComponent(CoreComponentsLookup.PlayerName); } }

    /// <summary>
    /// Stores newValue unchanged.
    /// </summary>
    public void AddPlayerName(string newValue) {
        var index = CoreComponentsLookup.PlayerName;
        var component = (PlayerNameComponent)CreateComponent(index, typeof(PlayerNameComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces with no comparison.
    /// </summary>
    public void ReplacePlayerName(string newValue) {
        var index = CoreComponentsLookup.PlayerName;
        var component = (PlayerNameComponent)CreateComponent(index, typeof(PlayerNameComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears PlayerName; it must be present.
    /// </summary>
    public void RemovePlayerName() {
        RemoveComponent(CoreComponentsLookup.PlayerName);
    }

    /// <summary>
    /// Observer list for PlayerName.
    /// </summary>
    public PlayerNameListenerComponent playerNameListener { get { return (PlayerNameListenerComponent)GetComponent(CoreComponentsLookup.PlayerNameListener); } }
    public bool hasPlayerNameListener { get { return HasComponent(CoreComponentsLookup.PlayerNameListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddPlayerNameListener(List<IPlayerNameListener> newValue) {
        var index = CoreComponentsLookup.PlayerNameListener;
        var component = (PlayerNameListenerComponent)CreateComponent(index, typeof(PlayerNameListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayerNameListener(List<IPlayerNameListener> newValue) {
        var index = CoreComponentsLookup.PlayerNameListener;
        var component = (PlayerNameListenerComponent)CreateComponent(index, typeof(PlayerNameListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerNameListener() {
        RemoveComponent(CoreComponentsLookup.PlayerNameListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddPlayerNameListener(IPlayerNameListener value) {
        var listeners = hasPlayerNameListener
            ? playerNameListener.value
            : new List<IPlayerNameListener>();
        listeners.Add(value);
        ReplacePlayerNameListener(listeners);
    }

    /// <summary>
    /// Needs hasPlayerNameListener.
    /// </summary>
    public void RemovePlayerNameListener(IPlayerNameListener value, bool removeComponentWhenEmpty = true) {
        var listeners = playerNameListener.value;
        listeners.Remove(value);
        // Count 0 with the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayerNameListener();
        } else {
            ReplacePlayerNameListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the PlayerStatistics flag.
    /// </summary>
    static readonly PlayerStatisticsComponent playerStatisticsComponent = new PlayerStatisticsComponent();

    /// <summary>
    /// Presence-only flag.
    /// </summary>
    public bool isPlayerStatistics {
        get { return HasComponent(CoreComponentsLookup.PlayerStatistics); }
        set {
            // Redundant writes are skipped.
            if (value != isPlayerStatistics) {
                var index = CoreComponentsLookup.PlayerStatistics;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playerStatisticsComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the PlayfabAuthenticate flag.
    /// </summary>
    static readonly PlayfabAuthenticate playfabAuthenticateComponent = new PlayfabAuthenticate();

    /// <summary>
    /// True while the slot is filled.
    /// </summary>
    public bool isPlayfabAuthenticate {
        get { return HasComponent(CoreComponentsLookup.PlayfabAuthenticate); }
        set {
            // Equal-state writes do nothing.
            if (value != isPlayfabAuthenticate) {
                var index = CoreComponentsLookup.PlayfabAuthenticate;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabAuthenticateComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the PlayfabCatalogItems flag.
    /// </summary>
    static readonly PlayfabCatalogItems playfabCatalogItemsComponent = new PlayfabCatalogItems();

    /// <summary>
    /// Presence-only; no item data is held here.
    /// </summary>
    public bool isPlayfabCatalogItems {
        get { return HasComponent(CoreComponentsLookup.PlayfabCatalogItems); }
        set {
            // Redundant writes are skipped.
            if (value != isPlayfabCatalogItems) {
                var index = CoreComponentsLookup.PlayfabCatalogItems;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabCatalogItemsComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the PlayfabCatalogVersion flag.
    /// </summary>
    static readonly PlayfabCatalogVersion playfabCatalogVersionComponent = new PlayfabCatalogVersion();

    /// <summary>
    /// Presence-only; no version value is held here.
    /// </summary>
    public bool isPlayfabCatalogVersion {
        get { return HasComponent(CoreComponentsLookup.PlayfabCatalogVersion); }
        set {
            // Equal-state writes do nothing.
            if (value != isPlayfabCatalogVersion) {
                var index = CoreComponentsLookup.PlayfabCatalogVersion;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabCatalogVersionComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the Playfab flag.
    /// </summary>
    static readonly PlayfabComponent playfabComponent = new PlayfabComponent();

    /// <summary>
    /// True while the Playfab slot is filled.
    /// </summary>
    public bool isPlayfab {
        get { return HasComponent(CoreComponentsLookup.Playfab); }
        set {
            // Redundant writes are skipped.
            if (value != isPlayfab) {
                var index = CoreComponentsLookup.Playfab;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the PlayfabEntityToken flag.
    /// </summary>
    static readonly PlayfabEntityToken playfabEntityTokenComponent = new PlayfabEntityToken();

    /// <summary>
    /// Presence-only; no token value is held by this flag.
    /// </summary>
    public bool isPlayfabEntityToken {
        get { return HasComponent(CoreComponentsLookup.PlayfabEntityToken); }
        set {
            // Equal-state writes do nothing.
            if (value != isPlayfabEntityToken) {
                var index = CoreComponentsLookup.PlayfabEntityToken;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabEntityTokenComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Type is PlayfabId; read value only after hasPlayfabId.
    /// </summary>
    public PlayfabId playfabId { get { return (PlayfabId)GetComponent(CoreComponentsLookup.PlayfabId); } }
    public bool hasPlayfabId { get { return HasComponent(CoreComponentsLookup.PlayfabId); } }

    /// <summary>
    /// Stores the string as given.
    /// </summary>
    public void AddPlayfabId(string newValue) {
        var index = CoreComponentsLookup.PlayfabId;
        var component = (PlayfabId)CreateComponent(index, typeof(PlayfabId));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on either state.
    /// </summary>
    public void ReplacePlayfabId(string newValue) {
        var index = CoreComponentsLookup.PlayfabId;
        var component = (PlayfabId)CreateComponent(index, typeof(PlayfabId));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears PlayfabId; it must be present.
    /// </summary>
    public void RemovePlayfabId() {
        RemoveComponent(CoreComponentsLookup.PlayfabId);
    }

    /// <summary>
    /// Observer list for PlayfabId.
    /// </summary>
    public PlayfabIdListenerComponent playfabIdListener { get { return (PlayfabIdListenerComponent)GetComponent(CoreComponentsLookup.PlayfabIdListener); } }
    public bool hasPlayfabIdListener { get { return HasComponent(CoreComponentsLookup.PlayfabIdListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddPlayfabIdListener(List<IPlayfabIdListener> newValue) {
        var index = CoreComponentsLookup.PlayfabIdListener;
        var component = (PlayfabIdListenerComponent)CreateComponent(index, typeof(PlayfabIdListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayfabIdListener(List<IPlayfabIdListener> newValue) {
        var index = CoreComponentsLookup.PlayfabIdListener;
        var component = (PlayfabIdListenerComponent)CreateComponent(index, typeof(PlayfabIdListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayfabIdListener() {
        RemoveComponent(CoreComponentsLookup.PlayfabIdListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddPlayfabIdListener(IPlayfabIdListener value) {
        var listeners = hasPlayfabIdListener
            ? playfabIdListener.value
            : new List<IPlayfabIdListener>();
        listeners.Add(value);
        ReplacePlayfabIdListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemovePlayfabIdListener(IPlayfabIdListener value, bool removeComponentWhenEmpty = true) {
        var listeners = playfabIdListener.value;
        listeners.Remove(value);
        // The default argument clears the slot at Count 0.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayfabIdListener();
        } else {
            ReplacePlayfabIdListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the PlayfabNewPlayer flag.
    /// </summary>
    static readonly PlayfabNewPlayer playfabNewPlayerComponent = new PlayfabNewPlayer();

    /// <summary>
    /// Presence-only flag.
    /// </summary>
    public bool isPlayfabNewPlayer {
        get { return HasComponent(CoreComponentsLookup.PlayfabNewPlayer); }
        set {
            // Redundant writes are skipped.
            if (value != isPlayfabNewPlayer) {
                var index = CoreComponentsLookup.PlayfabNewPlayer;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabNewPlayerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the PlayfabSerializerPlugin flag.
    /// </summary>
    static readonly PlayfabSerializerPlugin playfabSerializerPluginComponent = new PlayfabSerializerPlugin();

    /// <summary>
    /// True while the slot is filled.
    /// </summary>
    public bool isPlayfabSerializerPlugin {
        get { return HasComponent(CoreComponentsLookup.PlayfabSerializerPlugin); }
        set {
            // Equal-state writes do nothing.
            if (value != isPlayfabSerializerPlugin) {
                var index = CoreComponentsLookup.PlayfabSerializerPlugin;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabSerializerPluginComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the PlayfabStoreId flag.
    /// </summary>
    static readonly PlayfabStoreId playfabStoreIdComponent = new PlayfabStoreId();

    /// <summary>
    /// Presence-only; no id value is held here.
    /// </summary>
    public bool isPlayfabStoreId {
        get { return HasComponent(CoreComponentsLookup.PlayfabStoreId); }
        set {
            // Redundant writes are skipped.
            if (value != isPlayfabStoreId) {
                var index = CoreComponentsLookup.PlayfabStoreId;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabStoreIdComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a List of strings by reference; check hasPlayfabStoreItems first.
    /// </summary>
    public PlayfabStoreItems playfabStoreItems { get { return (PlayfabStoreItems)GetComponent(CoreComponentsLookup.PlayfabStoreItems); } }
    public bool hasPlayfabStoreItems { get { return HasComponent(CoreComponentsLookup.PlayfabStoreItems); } }

    /// <summary>
    /// The component keeps the caller's list, not a copy. Adding a string to that list later
    /// changes playfabStoreItems.value at once, with no replace on the slot.
    /// </summary>
    public void AddPlayfabStoreItems(List<string> newValue) {
        var index = CoreComponentsLookup.PlayfabStoreItems;
        var component = (PlayfabStoreItems)CreateComponent(index, typeof(PlayfabStoreItems));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this with a new list object when the change must be recorded on the slot. Passing the
    /// same list back also replaces, since nothing compares them.
    /// </summary>
    public void ReplacePlayfabStoreItems(List<string> newValue) {
        var index = CoreComponentsLookup.PlayfabStoreItems;
        var component = (PlayfabStoreItems)CreateComponent(index, typeof(PlayfabStoreItems));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears PlayfabStoreItems; it must be present.
    /// </summary>
    public void RemovePlayfabStoreItems() {
        RemoveComponent(CoreComponentsLookup.PlayfabStoreItems);
    }

    /// <summary>
    /// Observer list for PlayfabStoreItems.
    /// </summary>
    public PlayfabStoreItemsListenerComponent playfabStoreItemsListener { get { return (PlayfabStoreItemsListenerComponent)GetComponent(CoreComponentsLookup.PlayfabStoreItemsListener); } }
    public bool hasPlayfabStoreItemsListener { get { return HasComponent(CoreComponentsLookup.PlayfabStoreItemsListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddPlayfabStoreItemsListener(List<IPlayfabStoreItemsListener> newValue) {
        var index = CoreComponentsLookup.PlayfabStoreItemsListener;
        var component = (PlayfabStoreItemsListenerComponent)CreateComponent(index, typeof(PlayfabStoreItemsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayfabStoreItemsListener(List<IPlayfabStoreItemsListener> newValue) {
        var index = CoreComponentsLookup.PlayfabStoreItemsListener;
        var component = (PlayfabStoreItemsListenerComponent)CreateComponent(index, typeof(PlayfabStoreItemsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayfabStoreItemsListener() {
        RemoveComponent(CoreComponentsLookup.PlayfabStoreItemsListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddPlayfabStoreItemsListener(IPlayfabStoreItemsListener value) {
        var listeners = hasPlayfabStoreItemsListener
            ? playfabStoreItemsListener.value
            : new List<IPlayfabStoreItemsListener>();
        listeners.Add(value);
        ReplacePlayfabStoreItemsListener(listeners);
    }

    /// <summary>
    /// Needs hasPlayfabStoreItemsListener.
    /// </summary>
    public void RemovePlayfabStoreItemsListener(IPlayfabStoreItemsListener value, bool removeComponentWhenEmpty = true) {
        var listeners = playfabStoreItemsListener.value;
        listeners.Remove(value);
        // Count 0 with the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayfabStoreItemsListener();
        } else {
            ReplacePlayfabStoreItemsListener(listeners);
        }
    }

    /// <summary>
    /// Holds a Dictionary of string to string by reference; check hasPlayfabTitleData first.
    /// </summary>
    public PlayfabTitleData playfabTitleData { get { return (PlayfabTitleData)GetComponent(CoreComponentsLookup.PlayfabTitleData); } }
    public bool hasPlayfabTitleData { get { return HasComponent(CoreComponentsLookup.PlayfabTitleData); } }

    /// <summary>
    /// Keeps the caller's dictionary, not a copy. Later edits to it are visible through the
    /// component without a replace.
    /// </summary>
    public void AddPlayfabTitleData(Dictionary<string, string> newValue) {
        var index = CoreComponentsLookup.PlayfabTitleData;
        var component = (PlayfabTitleData)CreateComponent(index, typeof(PlayfabTitleData));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on either state, with no comparison of the entries.
    /// </summary>
    public void ReplacePlayfabTitleData(Dictionary<string, string> newValue) {
        var index = CoreComponentsLookup.PlayfabTitleData;
        var component = (PlayfabTitleData)CreateComponent(index, typeof(PlayfabTitleData));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears PlayfabTitleData; it must be present.
    /// </summary>
    public void RemovePlayfabTitleData() {
        RemoveComponent(CoreComponentsLookup.PlayfabTitleData);
    }

    /// <summary>
    /// Shared fallback instance for the PlayfabUserData flag.
    /// </summary>
    static readonly PlayfabUserDataComponent playfabUserDataComponent = new PlayfabUserDataComponent();

    /// <summary>
    /// Presence-only; no user data is held by this flag.
    /// </summary>
    public bool isPlayfabUserData {
        get { return HasComponent(CoreComponentsLookup.PlayfabUserData); }
        set {
            // Redundant writes are skipped.
            if (value != isPlayfabUserData) {
                var index = CoreComponentsLookup.PlayfabUserData;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabUserDataComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a List of strings by reference; check hasPlayfabUserInventory first.
    /// </summary>
    public PlayfabUserInventoryComponent playfabUserInventory { get { return (PlayfabUserInventoryComponent)GetComponent(CoreComponentsLookup.PlayfabUserInventory); } }
    public bool hasPlayfabUserInventory { get { return HasComponent(CoreComponentsLookup.PlayfabUserInventory); } }

    /// <summary>
    /// The list reference is stored as given, so the caller and the component share one list.
    /// </summary>
    public void AddPlayfabUserInventory(List<string> newValue) {
        var index = CoreComponentsLookup.PlayfabUserInventory;
        var component = (PlayfabUserInventoryComponent)CreateComponent(index, typeof(PlayfabUserInventoryComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces with whatever list is passed, even the same one.
    /// </summary>
    public void ReplacePlayfabUserInventory(List<string> newValue) {
        var index = CoreComponentsLookup.PlayfabUserInventory;
        var component = (PlayfabUserInventoryComponent)CreateComponent(index, typeof(PlayfabUserInventoryComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears PlayfabUserInventory; it must be present.
    /// </summary>
    public void RemovePlayfabUserInventory() {
        RemoveComponent(CoreComponentsLookup.PlayfabUserInventory);
    }

    /// <summary>
    /// Observer list for PlayfabUserInventory.
    /// </summary>
    public PlayfabUserInventoryListenerComponent playfabUserInventoryListener { get { return (PlayfabUserInventoryListenerComponent)GetComponent(CoreComponentsLookup.PlayfabUserInventoryListener); } }
    public bool hasPlayfabUserInventoryListener { get { return HasComponent(CoreComponentsLookup.PlayfabUserInventoryListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddPlayfabUserInventoryListener(List<IPlayfabUserInventoryListener> newValue) {
        var index = CoreComponentsLookup.PlayfabUserInventoryListener;
        var component = (PlayfabUserInventoryListenerComponent)CreateComponent(index, typeof(PlayfabUserInventoryListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayfabUserInventoryListener(List<IPlayfabUserInventoryListener> newValue) {
        var index = CoreComponentsLookup.PlayfabUserInventoryListener;
        var component = (PlayfabUserInventoryListenerComponent)CreateComponent(index, typeof(PlayfabUserInventoryListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayfabUserInventoryListener() {
        RemoveComponent(CoreComponentsLookup.PlayfabUserInventoryListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddPlayfabUserInventoryListener(IPlayfabUserInventoryListener value) {
        var listeners = hasPlayfabUserInventoryListener
            ? playfabUserInventoryListener.value
            : new List<IPlayfabUserInventoryListener>();
        listeners.Add(value);
        ReplacePlayfabUserInventoryListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemovePlayfabUserInventoryListener(IPlayfabUserInventoryListener value, bool removeComponentWhenEmpty = true) {
        var listeners = playfabUserInventoryListener.value;
        listeners.Remove(value);
        // The last removal clears the slot by default.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayfabUserInventoryListener();
        } else {
            ReplacePlayfabUserInventoryListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the PlayfabVirtualCurrency flag.
    /// </summary>
    static readonly PlayfabVirtualCurrencyComponent playfabVirtualCurrencyComponent = new PlayfabVirtualCurrencyComponent();

    /// <summary>
    /// Presence-only; no amount is held here.
    /// </summary>
    public bool isPlayfabVirtualCurrency {
        get { return HasComponent(CoreComponentsLookup.PlayfabVirtualCurrency); }
        set {
            // Equal-state writes do nothing.
            if (value != isPlayfabVirtualCurrency) {
                var index = CoreComponentsLookup.PlayfabVirtualCurrency;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabVirtualCurrencyComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the PlayfabVirtualCurrencyRechargeTime flag.
    /// </summary>
    static readonly PlayfabVirtualCurrencyRechargeTimeComponent playfabVirtualCurrencyRechargeTimeComponent = new PlayfabVirtualCurrencyRechargeTimeComponent();

    /// <summary>
    /// Presence-only; no time value is held here.
    /// </summary>
    public bool isPlayfabVirtualCurrencyRechargeTime {
        get { return HasComponent(CoreComponentsLookup.PlayfabVirtualCurrencyRechargeTime); }
        set {
            // Redundant writes are skipped.
            if (value != isPlayfabVirtualCurrencyRechargeTime) {
                var index = CoreComponentsLookup.PlayfabVirtualCurrencyRechargeTime;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabVirtualCurrencyRechargeTimeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the PlayVideoAd flag.
    /// </summary>
    static readonly PlayVideoAdComponent playVideoAdComponent = new PlayVideoAdComponent();

    /// <summary>
    /// True while the slot is filled.
    /// </summary>
    public bool isPlayVideoAd {
        get { return HasComponent(CoreComponentsLookup.PlayVideoAd); }
        set {
            // Equal-state writes do nothing.
            if (value != isPlayVideoAd) {
                var index = CoreComponentsLookup.PlayVideoAd;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playVideoAdComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Reads the stored int; check hasPlayVideoAdForCardBack first.
    /// </summary>
    public PlayVideoAdForCardBackComponent playVideoAdForCardBack { get { return (PlayVideoAdForCardBackComponent)GetComponent(CoreComponentsLookup.PlayVideoAdForCardBack); } }
    public bool hasPlayVideoAdForCardBack { get { return HasComponent(CoreComponentsLookup.PlayVideoAdForCardBack); } }

    /// <summary>
    /// Stores any int.
    /// </summary>
    public void AddPlayVideoAdForCardBack(int newValue) {
        var index = CoreComponentsLookup.PlayVideoAdForCardBack;
        var component = (PlayVideoAdForCardBackComponent)CreateComponent(index, typeof(PlayVideoAdForCardBackComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on either state.
    /// </summary>
    public void ReplacePlayVideoAdForCardBack(int newValue) {
        var index = CoreComponentsLookup.PlayVideoAdForCardBack;
        var component = (PlayVideoAdForCardBackComponent)CreateComponent(index, typeof(PlayVideoAdForCardBackComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears PlayVideoAdForCardBack; it must be present.
    /// </summary>
    public void RemovePlayVideoAdForCardBack() {
        RemoveComponent(CoreComponentsLookup.PlayVideoAdForCardBack);
    }

    /// <summary>
    /// Shared fallback instance for the PlayWithFriendClicked flag.
    /// </summary>
    static readonly PlayWithFriendClickedComponent playWithFriendClickedComponent = new PlayWithFriendClickedComponent();

    /// <summary>
    /// Presence-only flag.
    /// </summary>
    public bool isPlayWithFriendClicked {
        get { return HasComponent(CoreComponentsLookup.PlayWithFriendClicked); }
        set {
            // Redundant writes are skipped.
            if (value != isPlayWithFriendClicked) {
                var index = CoreComponentsLookup.PlayWithFriendClicked;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playWithFriendClickedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared fallback instance for the PleaseCancelMatchMaking flag.
    /// </summary>
    static readonly PleaseCancelMatchMakingComponent pleaseCancelMatchMakingComponent = new PleaseCancelMatchMakingComponent();

    /// <summary>
    /// True while the slot is filled.
    /// </summary>
    public bool isPleaseCancelMatchMaking {
        get { return HasComponent(CoreComponentsLookup.PleaseCancelMatchMaking); }
        set {
            // Equal-state writes do nothing.
            if (value != isPleaseCancelMatchMaking) {
                var index = CoreComponentsLookup.PleaseCancelMatchMaking;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : pleaseCancelMatchMakingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for PleaseCancelMatchMaking.
    /// </summary>
    public PleaseCancelMatchMakingListenerComponent pleaseCancelMatchMakingListener { get { return (PleaseCancelMatchMakingListenerComponent)GetComponent(CoreComponentsLookup.PleaseCancelMatchMakingListener); } }
    public bool hasPleaseCancelMatchMakingListener { get { return HasComponent(CoreComponentsLookup.PleaseCancelMatchMakingListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddPleaseCancelMatchMakingListener(List<IPleaseCancelMatchMakingListener> newValue) {
        var index = CoreComponentsLookup.PleaseCancelMatchMakingListener;
        var component = (PleaseCancelMatchMakingListenerComponent)CreateComponent(index, typeof(PleaseCancelMatchMakingListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePleaseCancelMatchMakingListener(List<IPleaseCancelMatchMakingListener> newValue) {
        var index = CoreComponentsLookup.PleaseCancelMatchMakingListener;
        var component = (PleaseCancelMatchMakingListenerComponent)CreateComponent(index, typeof(PleaseCancelMatchMakingListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePleaseCancelMatchMakingListener() {
        RemoveComponent(CoreComponentsLookup.PleaseCancelMatchMakingListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddPleaseCancelMatchMakingListener(IPleaseCancelMatchMakingListener value) {
        var listeners = hasPleaseCancelMatchMakingListener
            ? pleaseCancelMatchMakingListener.value
            : new List<IPleaseCancelMatchMakingListener>();
        listeners.Add(value);
        ReplacePleaseCancelMatchMakingListener(listeners);
    }

    /// <summary>
    /// Needs hasPleaseCancelMatchMakingListener.
    /// </summary>
    public void RemovePleaseCancelMatchMakingListener(IPleaseCancelMatchMakingListener value, bool removeComponentWhenEmpty = true) {
        var listeners = pleaseCancelMatchMakingListener.value;
        listeners.Remove(value);
        // Count 0 with the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePleaseCancelMatchMakingListener();
        } else {
            ReplacePleaseCancelMatchMakingListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the RateFreeCoin flag.
    /// </summary>
    static readonly RateFreeCoinComponent rateFreeCoinComponent = new RateFreeCoinComponent();

    /// <summary>
    /// Presence-only flag.
    /// </summary>
    public bool isRateFreeCoin {
        get { return HasComponent(CoreComponentsLookup.RateFreeCoin); }
        set {
            // Redundant writes are skipped.
            if (value != isRateFreeCoin) {
                var index = CoreComponentsLookup.RateFreeCoin;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : rateFreeCoinComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Type is ReferraledByPlayer; read value only after hasReferraledByPlayer.
    /// </summary>
    public ReferraledByPlayer referraledByPlayer { get { return (ReferraledByPlayer)GetComponent(CoreComponentsLookup.ReferraledByPlayer); } }
    public bool hasReferraledByPlayer { get { return HasComponent(CoreComponentsLookup.ReferraledByPlayer); } }

    /// <summary>
    /// Stores the string as given.
    /// </summary>
    public void AddReferraledByPlayer(string newValue) {
        var index = CoreComponentsLookup.ReferraledByPlayer;
        var component = (ReferraledByPlayer)CreateComponent(index, typeof(ReferraledByPlayer));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on either state.
    /// </summary>
    public void ReplaceReferraledByPlayer(string newValue) {
        var index = CoreComponentsLookup.ReferraledByPlayer;
        var component = (ReferraledByPlayer)CreateComponent(index, typeof(ReferraledByPlayer));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the slot; it must be present.
    /// </summary>
    public void RemoveReferraledByPlayer() {
        RemoveComponent(CoreComponentsLookup.ReferraledByPlayer);
    }

    /// <summary>
    /// Observer list for ReferraledByPlayer.
    /// </summary>
    public ReferraledByPlayerListenerComponent referraledByPlayerListener { get { return (ReferraledByPlayerListenerComponent)GetComponent(CoreComponentsLookup.ReferraledByPlayerListener); } }
    public bool hasReferraledByPlayerListener { get { return HasComponent(CoreComponentsLookup.ReferraledByPlayerListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddReferraledByPlayerListener(List<IReferraledByPlayerListener> newValue) {
        var index = CoreComponentsLookup.ReferraledByPlayerListener;
        var component = (ReferraledByPlayerListenerComponent)CreateComponent(index, typeof(ReferraledByPlayerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceReferraledByPlayerListener(List<IReferraledByPlayerListener> newValue) {
        var index = CoreComponentsLookup.ReferraledByPlayerListener;
        var component = (ReferraledByPlayerListenerComponent)CreateComponent(index, typeof(ReferraledByPlayerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveReferraledByPlayerListener() {
        RemoveComponent(CoreComponentsLookup.ReferraledByPlayerListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddReferraledByPlayerListener(IReferraledByPlayerListener value) {
        var listeners = hasReferraledByPlayerListener
            ? referraledByPlayerListener.value
            : new List<IReferraledByPlayerListener>();
        listeners.Add(value);
        ReplaceReferraledByPlayerListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveReferraledByPlayerListener(IReferraledByPlayerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = referraledByPlayerListener.value;
        listeners.Remove(value);
        // The default argument clears the slot at Count 0.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveReferraledByPlayerListener();
        } else {
            ReplaceReferraledByPlayerListener(listeners);
        }
    }

    /// <summary>
    /// Separate Removed observer list for ReferraledByPlayer, with its own slot.
    /// </summary>
    public ReferraledByPlayerRemovedListenerComponent referraledByPlayerRemovedListener { get { return (ReferraledByPlayerRemovedListenerComponent)GetComponent(CoreComponentsLookup.ReferraledByPlayerRemovedListener); } }
    public bool hasReferraledByPlayerRemovedListener { get { return HasComponent(CoreComponentsLookup.ReferraledByPlayerRemovedListener); } }

    /// <summary>
    /// Empty slot required.
    /// </summary>
    public void AddReferraledByPlayerRemovedListener(List<IReferraledByPlayerRemovedListener> newValue) {
        var index = CoreComponentsLookup.ReferraledByPlayerRemovedListener;
        var component = (ReferraledByPlayerRemovedListenerComponent)CreateComponent(index, typeof(ReferraledByPlayerRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceReferraledByPlayerRemovedListener(List<IReferraledByPlayerRemovedListener> newValue) {
        var index = CoreComponentsLookup.ReferraledByPlayerRemovedListener;
        var component = (ReferraledByPlayerRemovedListenerComponent)CreateComponent(index, typeof(ReferraledByPlayerRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveReferraledByPlayerRemovedListener() {
        RemoveComponent(CoreComponentsLookup.ReferraledByPlayerRemovedListener);
    }

    /// <summary>
    /// Edits only the Removed list.
    /// </summary>
    public void AddReferraledByPlayerRemovedListener(IReferraledByPlayerRemovedListener value) {
        var listeners = hasReferraledByPlayerRemovedListener
            ? referraledByPlayerRemovedListener.value
            : new List<IReferraledByPlayerRemovedListener>();
        listeners.Add(value);
        ReplaceReferraledByPlayerRemovedListener(listeners);
    }

    /// <summary>
    /// Needs hasReferraledByPlayerRemovedListener.
    /// </summary>
    public void RemoveReferraledByPlayerRemovedListener(IReferraledByPlayerRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = referraledByPlayerRemovedListener.value;
        listeners.Remove(value);
        // Clears only this Removed slot when its list empties.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveReferraledByPlayerRemovedListener();
        } else {
            ReplaceReferraledByPlayerRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the ReMatchRequest flag; the type name has no suffix.
    /// </summary>
    static readonly ReMatchRequest reMatchRequestComponent = new ReMatchRequest();

    /// <summary>
    /// Presence-only flag.
    /// </summary>
    public bool isReMatchRequest {
        get { return HasComponent(CoreComponentsLookup.ReMatchRequest); }
        set {
            // Redundant writes are skipped.
            if (value != isReMatchRequest) {
                var index = CoreComponentsLookup.ReMatchRequest;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : reMatchRequestComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for ReMatchRequest.
    /// </summary>
    public ReMatchRequestListenerComponent reMatchRequestListener { get { return (ReMatchRequestListenerComponent)GetComponent(CoreComponentsLookup.ReMatchRequestListener); } }
    public bool hasReMatchRequestListener { get { return HasComponent(CoreComponentsLookup.ReMatchRequestListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddReMatchRequestListener(List<IReMatchRequestListener> newValue) {
        var index = CoreComponentsLookup.ReMatchRequestListener;
        var component = (ReMatchRequestListenerComponent)CreateComponent(index, typeof(ReMatchRequestListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceReMatchRequestListener(List<IReMatchRequestListener> newValue) {
        var index = CoreComponentsLookup.ReMatchRequestListener;
        var component = (ReMatchRequestListenerComponent)CreateComponent(index, typeof(ReMatchRequestListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveReMatchRequestListener() {
        RemoveComponent(CoreComponentsLookup.ReMatchRequestListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddReMatchRequestListener(IReMatchRequestListener value) {
        var listeners = hasReMatchRequestListener
            ? reMatchRequestListener.value
            : new List<IReMatchRequestListener>();
        listeners.Add(value);
        ReplaceReMatchRequestListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveReMatchRequestListener(IReMatchRequestListener value, bool removeComponentWhenEmpty = true) {
        var listeners = reMatchRequestListener.value;
        listeners.Remove(value);
        // Count 0 with the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveReMatchRequestListener();
        } else {
            ReplaceReMatchRequestListener(listeners);
        }
    }

    /// <summary>
    /// Separate Removed observer list for ReMatchRequest.
    /// </summary>
    public ReMatchRequestRemovedListenerComponent reMatchRequestRemovedListener { get { return (ReMatchRequestRemovedListenerComponent)GetComponent(CoreComponentsLookup.ReMatchRequestRemovedListener); } }
    public bool hasReMatchRequestRemovedListener { get { return HasComponent(CoreComponentsLookup.ReMatchRequestRemovedListener); } }

    /// <summary>
    /// Empty slot required.
    /// </summary>
    public void AddReMatchRequestRemovedListener(List<IReMatchRequestRemovedListener> newValue) {
        var index = CoreComponentsLookup.ReMatchRequestRemovedListener;
        var component = (ReMatchRequestRemovedListenerComponent)CreateComponent(index, typeof(ReMatchRequestRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceReMatchRequestRemovedListener(List<IReMatchRequestRemovedListener> newValue) {
        var index = CoreComponentsLookup.ReMatchRequestRemovedListener;
        var component = (ReMatchRequestRemovedListenerComponent)CreateComponent(index, typeof(ReMatchRequestRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveReMatchRequestRemovedListener() {
        RemoveComponent(CoreComponentsLookup.ReMatchRequestRemovedListener);
    }

    /// <summary>
    /// Edits only the Removed list.
    /// </summary>
    public void AddReMatchRequestRemovedListener(IReMatchRequestRemovedListener value) {
        var listeners = hasReMatchRequestRemovedListener
            ? reMatchRequestRemovedListener.value
            : new List<IReMatchRequestRemovedListener>();
        listeners.Add(value);
        ReplaceReMatchRequestRemovedListener(listeners);
    }

    /// <summary>
    /// Needs hasReMatchRequestRemovedListener.
    /// </summary>
    public void RemoveReMatchRequestRemovedListener(IReMatchRequestRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = reMatchRequestRemovedListener.value;
        listeners.Remove(value);
        // Clears only this Removed slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveReMatchRequestRemovedListener();
        } else {
            ReplaceReMatchRequestRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the ResetGameContext flag.
    /// </summary>
    static readonly ResetGameContextComponent resetGameContextComponent = new ResetGameContextComponent();

    /// <summary>
    /// True while the slot is filled.
    /// </summary>
    public bool isResetGameContext {
        get { return HasComponent(CoreComponentsLookup.ResetGameContext); }
        set {
            // Equal-state writes do nothing.
            if (value != isResetGameContext) {
                var index = CoreComponentsLookup.ResetGameContext;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : resetGameContextComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for ResetGameContext.
    /// </summary>
    public ResetGameContextListenerComponent resetGameContextListener { get { return (ResetGameContextListenerComponent)GetComponent(CoreComponentsLookup.ResetGameContextListener); } }
    public bool hasResetGameContextListener { get { return HasComponent(CoreComponentsLookup.ResetGameContextListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddResetGameContextListener(List<IResetGameContextListener> newValue) {
        var index = CoreComponentsLookup.ResetGameContextListener;
        var component = (ResetGameContextListenerComponent)CreateComponent(index, typeof(ResetGameContextListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceResetGameContextListener(List<IResetGameContextListener> newValue) {
        var index = CoreComponentsLookup.ResetGameContextListener;
        var component = (ResetGameContextListenerComponent)CreateComponent(index, typeof(ResetGameContextListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveResetGameContextListener() {
        RemoveComponent(CoreComponentsLookup.ResetGameContextListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddResetGameContextListener(IResetGameContextListener value) {
        var listeners = hasResetGameContextListener
            ? resetGameContextListener.value
            : new List<IResetGameContextListener>();
        listeners.Add(value);
        ReplaceResetGameContextListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveResetGameContextListener(IResetGameContextListener value, bool removeComponentWhenEmpty = true) {
        var listeners = resetGameContextListener.value;
        listeners.Remove(value);
        // The last removal clears the slot by default.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveResetGameContextListener();
        } else {
            ReplaceResetGameContextListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the SarbazSoorAvailable flag, which has no listener slot.
    /// </summary>
    static readonly SarbazSoorAvailableComponent sarbazSoorAvailableComponent = new SarbazSoorAvailableComponent();

    /// <summary>
    /// Presence-only flag.
    /// </summary>
    public bool isSarbazSoorAvailable {
        get { return HasComponent(CoreComponentsLookup.SarbazSoorAvailable); }
        set {
            // Redundant writes are skipped.
            if (value != isSarbazSoorAvailable) {
                var index = CoreComponentsLookup.SarbazSoorAvailable;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : sarbazSoorAvailableComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Reads playerID; check hasSelf first.
    /// </summary>
    public SelfComponent self { get { return (SelfComponent)GetComponent(CoreComponentsLookup.Self); } }
    public bool hasSelf { get { return HasComponent(CoreComponentsLookup.Self); } }

    /// <summary>
    /// Sets playerID, then adds. Example: AddSelf(1) gives self.playerID == 1.
    /// </summary>
    public void AddSelf(int newPlayerID) {
        var index = CoreComponentsLookup.Self;
        var component = (SelfComponent)CreateComponent(index, typeof(SelfComponent));
        component.playerID = newPlayerID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on either state.
    /// </summary>
    public void ReplaceSelf(int newPlayerID) {
        var index = CoreComponentsLookup.Self;
        var component = (SelfComponent)CreateComponent(index, typeof(SelfComponent));
        component.playerID = newPlayerID;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears Self; it must be present.
    /// </summary>
    public void RemoveSelf() {
        RemoveComponent(CoreComponentsLookup.Self);
    }

    /// <summary>
    /// Shared fallback instance for the SfxSoundEnable flag; the type name has no suffix.
    /// </summary>
    static readonly SfxSoundEnable sfxSoundEnableComponent = new SfxSoundEnable();

    /// <summary>
    /// Presence-only flag.
    /// </summary>
    public bool isSfxSoundEnable {
        get { return HasComponent(CoreComponentsLookup.SfxSoundEnable); }
        set {
            // Equal-state writes do nothing.
            if (value != isSfxSoundEnable) {
                var index = CoreComponentsLookup.SfxSoundEnable;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : sfxSoundEnableComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for SfxSoundEnable.
    /// </summary>
    public SfxSoundEnableListenerComponent sfxSoundEnableListener { get { return (SfxSoundEnableListenerComponent)GetComponent(CoreComponentsLookup.SfxSoundEnableListener); } }
    public bool hasSfxSoundEnableListener { get { return HasComponent(CoreComponentsLookup.SfxSoundEnableListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddSfxSoundEnableListener(List<ISfxSoundEnableListener> newValue) {
        var index = CoreComponentsLookup.SfxSoundEnableListener;
        var component = (SfxSoundEnableListenerComponent)CreateComponent(index, typeof(SfxSoundEnableListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSfxSoundEnableListener(List<ISfxSoundEnableListener> newValue) {
        var index = CoreComponentsLookup.SfxSoundEnableListener;
        var component = (SfxSoundEnableListenerComponent)CreateComponent(index, typeof(SfxSoundEnableListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSfxSoundEnableListener() {
        RemoveComponent(CoreComponentsLookup.SfxSoundEnableListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddSfxSoundEnableListener(ISfxSoundEnableListener value) {
        var listeners = hasSfxSoundEnableListener
            ? sfxSoundEnableListener.value
            : new List<ISfxSoundEnableListener>();
        listeners.Add(value);
        ReplaceSfxSoundEnableListener(listeners);
    }

    /// <summary>
    /// Needs hasSfxSoundEnableListener.
    /// </summary>
    public void RemoveSfxSoundEnableListener(ISfxSoundEnableListener value, bool removeComponentWhenEmpty = true) {
        var listeners = sfxSoundEnableListener.value;
        listeners.Remove(value);
        // Count 0 with the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSfxSoundEnableListener();
        } else {
            ReplaceSfxSoundEnableListener(listeners);
        }
    }

    /// <summary>
    /// Separate Removed observer list for SfxSoundEnable.
    /// </summary>
    public SfxSoundEnableRemovedListenerComponent sfxSoundEnableRemovedListener { get { return (SfxSoundEnableRemovedListenerComponent)GetComponent(CoreComponentsLookup.SfxSoundEnableRemovedListener); } }
    public bool hasSfxSoundEnableRemovedListener { get { return HasComponent(CoreComponentsLookup.SfxSoundEnableRemovedListener); } }

    /// <summary>
    /// Empty slot required.
    /// </summary>
    public void AddSfxSoundEnableRemovedListener(List<ISfxSoundEnableRemovedListener> newValue) {
        var index = CoreComponentsLookup.SfxSoundEnableRemovedListener;
        var component = (SfxSoundEnableRemovedListenerComponent)CreateComponent(index, typeof(SfxSoundEnableRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSfxSoundEnableRemovedListener(List<ISfxSoundEnableRemovedListener> newValue) {
        var index = CoreComponentsLookup.SfxSoundEnableRemovedListener;
        var component = (SfxSoundEnableRemovedListenerComponent)CreateComponent(index, typeof(SfxSoundEnableRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSfxSoundEnableRemovedListener() {
        RemoveComponent(CoreComponentsLookup.SfxSoundEnableRemovedListener);
    }

    /// <summary>
    /// Edits only the Removed list.
    /// </summary>
    public void AddSfxSoundEnableRemovedListener(ISfxSoundEnableRemovedListener value) {
        var listeners = hasSfxSoundEnableRemovedListener
            ? sfxSoundEnableRemovedListener.value
            : new List<ISfxSoundEnableRemovedListener>();
        listeners.Add(value);
        ReplaceSfxSoundEnableRemovedListener(listeners);
    }

    /// <summary>
    /// Requires hasSfxSoundEnableRemovedListener.
    /// </summary>
    public void RemoveSfxSoundEnableRemovedListener(ISfxSoundEnableRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = sfxSoundEnableRemovedListener.value;
        listeners.Remove(value);
        // Clears only this Removed slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSfxSoundEnableRemovedListener();
        } else {
            ReplaceSfxSoundEnableRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Reads the stored int; check hasStateClicked first.
    /// </summary>
    public StateClickedComponent stateClicked { get { return (StateClickedComponent)GetComponent(CoreComponentsLookup.StateClicked); } }
    public bool hasStateClicked { get { return HasComponent(CoreComponentsLookup.StateClicked); } }

    /// <summary>
    /// Stores any int.
    /// </summary>
    public void AddStateClicked(int newValue) {
        var index = CoreComponentsLookup.StateClicked;
        var component = (StateClickedComponent)CreateComponent(index, typeof(StateClickedComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on either state.
    /// </summary>
    public void ReplaceStateClicked(int newValue) {
        var index = CoreComponentsLookup.StateClicked;
        var component = (StateClickedComponent)CreateComponent(index, typeof(StateClickedComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears StateClicked; it must be present.
    /// </summary>
    public void RemoveStateClicked() {
        RemoveComponent(CoreComponentsLookup.StateClicked);
    }

    /// <summary>
    /// Reads the stored string; check hasTelegramClicked first.
    /// </summary>
    public TelegramClickedComponent telegramClicked { get { return (TelegramClickedComponent)GetComponent(CoreComponentsLookup.TelegramClicked); } }
    public bool hasTelegramClicked { get { return HasComponent(CoreComponentsLookup.TelegramClicked); } }

    /// <summary>
    /// Stores newValue as given.
    /// </summary>
    public void AddTelegramClicked(string newValue) {
        var index = CoreComponentsLookup.TelegramClicked;
        var component = (TelegramClickedComponent)CreateComponent(index, typeof(TelegramClickedComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces with no comparison.
    /// </summary>
    public void ReplaceTelegramClicked(string newValue) {
        var index = CoreComponentsLookup.TelegramClicked;
        var component = (TelegramClickedComponent)CreateComponent(index, typeof(TelegramClickedComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears TelegramClicked; it must be present.
    /// </summary>
    public void RemoveTelegramClicked() {
        RemoveComponent(CoreComponentsLookup.TelegramClicked);
    }

    /// <summary>
    /// Reads the stored float; check hasTimer first.
    /// </summary>
    public TimerComponent timer { get { return (TimerComponent)GetComponent(CoreComponentsLookup.Timer); } }
    public bool hasTimer { get { return HasComponent(CoreComponentsLookup.Timer); } }

    /// <summary>
    /// Stores the float unchanged; zero, negatives and NaN all pass.
    /// </summary>
    public void AddTimer(float newValue) {
        var index = CoreComponentsLookup.Timer;
        var component = (TimerComponent)CreateComponent(index, typeof(TimerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A countdown works by replacing with the reduced value. Example: 3 then ReplaceTimer(2.5f)
    /// gives 2.5, and nothing here stops at zero.
    /// </summary>
    public void ReplaceTimer(float newValue) {
        var index = CoreComponentsLookup.Timer;
        var component = (TimerComponent)CreateComponent(index, typeof(TimerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears Timer; it must be present.
    /// </summary>
    public void RemoveTimer() {
        RemoveComponent(CoreComponentsLookup.Timer);
    }

    /// <summary>
    /// Observer list for Timer.
    /// </summary>
    public TimerListenerComponent timerListener { get { return (TimerListenerComponent)GetComponent(CoreComponentsLookup.TimerListener); } }
    public bool hasTimerListener { get { return HasComponent(CoreComponentsLookup.TimerListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddTimerListener(List<ITimerListener> newValue) {
        var index = CoreComponentsLookup.TimerListener;
        var component = (TimerListenerComponent)CreateComponent(index, typeof(TimerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTimerListener(List<ITimerListener> newValue) {
        var index = CoreComponentsLookup.TimerListener;
        var component = (TimerListenerComponent)CreateComponent(index, typeof(TimerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTimerListener() {
        RemoveComponent(CoreComponentsLookup.TimerListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddTimerListener(ITimerListener value) {
        var listeners = hasTimerListener
            ? timerListener.value
            : new List<ITimerListener>();
        listeners.Add(value);
        ReplaceTimerListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveTimerListener(ITimerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = timerListener.value;
        listeners.Remove(value);
        // The default argument clears the slot at Count 0.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveTimerListener();
        } else {
            ReplaceTimerListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the UnlockingCardBackAllowed flag.
    /// </summary>
    static readonly UnlockingCardBackAllowedComponent unlockingCardBackAllowedComponent = new UnlockingCardBackAllowedComponent();

    /// <summary>
    /// Presence-only flag.
    /// </summary>
    public bool isUnlockingCardBackAllowed {
        get { return HasComponent(CoreComponentsLookup.UnlockingCardBackAllowed); }
        set {
            // Redundant writes are skipped.
            if (value != isUnlockingCardBackAllowed) {
                var index = CoreComponentsLookup.UnlockingCardBackAllowed;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : unlockingCardBackAllowedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for UnlockingCardBackAllowed.
    /// </summary>
    public UnlockingCardBackAllowedListenerComponent unlockingCardBackAllowedListener { get { return (UnlockingCardBackAllowedListenerComponent)GetComponent(CoreComponentsLookup.UnlockingCardBackAllowedListener); } }
    public bool hasUnlockingCardBackAllowedListener { get { return HasComponent(CoreComponentsLookup.UnlockingCardBackAllowedListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddUnlockingCardBackAllowedListener(List<IUnlockingCardBackAllowedListener> newValue) {
        var index = CoreComponentsLookup.UnlockingCardBackAllowedListener;
        var component = (UnlockingCardBackAllowedListenerComponent)CreateComponent(index, typeof(UnlockingCardBackAllowedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceUnlockingCardBackAllowedListener(List<IUnlockingCardBackAllowedListener> newValue) {
        var index = CoreComponentsLookup.UnlockingCardBackAllowedListener;
        var component = (UnlockingCardBackAllowedListenerComponent)CreateComponent(index, typeof(UnlockingCardBackAllowedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUnlockingCardBackAllowedListener() {
        RemoveComponent(CoreComponentsLookup.UnlockingCardBackAllowedListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddUnlockingCardBackAllowedListener(IUnlockingCardBackAllowedListener value) {
        var listeners = hasUnlockingCardBackAllowedListener
            ? unlockingCardBackAllowedListener.value
            : new List<IUnlockingCardBackAllowedListener>();
        listeners.Add(value);
        ReplaceUnlockingCardBackAllowedListener(listeners);
    }

    /// <summary>
    /// Needs hasUnlockingCardBackAllowedListener.
    /// </summary>
    public void RemoveUnlockingCardBackAllowedListener(IUnlockingCardBackAllowedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = unlockingCardBackAllowedListener.value;
        listeners.Remove(value);
        // Count 0 with the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveUnlockingCardBackAllowedListener();
        } else {
            ReplaceUnlockingCardBackAllowedListener(listeners);
        }
    }

    /// <summary>
    /// Separate Removed observer list for UnlockingCardBackAllowed.
    /// </summary>
    public UnlockingCardBackAllowedRemovedListenerComponent unlockingCardBackAllowedRemovedListener { get { return (UnlockingCardBackAllowedRemovedListenerComponent)GetComponent(CoreComponentsLookup.UnlockingCardBackAllowedRemovedListener); } }
    public bool hasUnlockingCardBackAllowedRemovedListener { get { return HasComponent(CoreComponentsLookup.UnlockingCardBackAllowedRemovedListener); } }

    /// <summary>
    /// Empty slot required.
    /// </summary>
    public void AddUnlockingCardBackAllowedRemovedListener(List<IUnlockingCardBackAllowedRemovedListener> newValue) {
        var index = CoreComponentsLookup.UnlockingCardBackAllowedRemovedListener;
        var component = (UnlockingCardBackAllowedRemovedListenerComponent)CreateComponent(index, typeof(UnlockingCardBackAllowedRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceUnlockingCardBackAllowedRemovedListener(List<IUnlockingCardBackAllowedRemovedListener> newValue) {
        var index = CoreComponentsLookup.UnlockingCardBackAllowedRemovedListener;
        var component = (UnlockingCardBackAllowedRemovedListenerComponent)CreateComponent(index, typeof(UnlockingCardBackAllowedRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUnlockingCardBackAllowedRemovedListener() {
        RemoveComponent(CoreComponentsLookup.UnlockingCardBackAllowedRemovedListener);
    }

    /// <summary>
    /// Edits only the Removed list.
    /// </summary>
    public void AddUnlockingCardBackAllowedRemovedListener(IUnlockingCardBackAllowedRemovedListener value) {
        var listeners = hasUnlockingCardBackAllowedRemovedListener
            ? unlockingCardBackAllowedRemovedListener.value
            : new List<IUnlockingCardBackAllowedRemovedListener>();
        listeners.Add(value);
        ReplaceUnlockingCardBackAllowedRemovedListener(listeners);
    }

    /// <summary>
    /// Requires hasUnlockingCardBackAllowedRemovedListener.
    /// </summary>
    public void RemoveUnlockingCardBackAllowedRemovedListener(IUnlockingCardBackAllowedRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = unlockingCardBackAllowedRemovedListener.value;
        listeners.Remove(value);
        // Clears only this Removed slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveUnlockingCardBackAllowedRemovedListener();
        } else {
            ReplaceUnlockingCardBackAllowedRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the VideoAdAlreadyBeingDownloaded flag. It is a different slot
    /// from AdAlreadyBeinDownloaded, and each keeps its own state.
    /// </summary>
    static readonly VideoAdAlreadyBeingDownloadedComponent videoAdAlreadyBeingDownloadedComponent = new VideoAdAlreadyBeingDownloadedComponent();

    /// <summary>
    /// Presence-only flag.
    /// </summary>
    public bool isVideoAdAlreadyBeingDownloaded {
        get { return HasComponent(CoreComponentsLookup.VideoAdAlreadyBeingDownloaded); }
        set {
            // Equal-state writes do nothing.
            if (value != isVideoAdAlreadyBeingDownloaded) {
                var index = CoreComponentsLookup.VideoAdAlreadyBeingDownloaded;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : videoAdAlreadyBeingDownloadedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for VideoAdAlreadyBeingDownloaded.
    /// </summary>
    public VideoAdAlreadyBeingDownloadedListenerComponent videoAdAlreadyBeingDownloadedListener { get { return (VideoAdAlreadyBeingDownloadedListenerComponent)GetComponent(CoreComponentsLookup.VideoAdAlreadyBeingDownloadedListener); } }
    public bool hasVideoAdAlreadyBeingDownloadedListener { get { return HasComponent(CoreComponentsLookup.VideoAdAlreadyBeingDownloadedListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddVideoAdAlreadyBeingDownloadedListener(List<IVideoAdAlreadyBeingDownloadedListener> newValue) {
        var index = CoreComponentsLookup.VideoAdAlreadyBeingDownloadedListener;
        var component = (VideoAdAlreadyBeingDownloadedListenerComponent)CreateComponent(index, typeof(VideoAdAlreadyBeingDownloadedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceVideoAdAlreadyBeingDownloadedListener(List<IVideoAdAlreadyBeingDownloadedListener> newValue) {
        var index = CoreComponentsLookup.VideoAdAlreadyBeingDownloadedListener;
        var component = (VideoAdAlreadyBeingDownloadedListenerComponent)CreateComponent(index, typeof(VideoAdAlreadyBeingDownloadedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveVideoAdAlreadyBeingDownloadedListener() {
        RemoveComponent(CoreComponentsLookup.VideoAdAlreadyBeingDownloadedListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddVideoAdAlreadyBeingDownloadedListener(IVideoAdAlreadyBeingDownloadedListener value) {
        var listeners = hasVideoAdAlreadyBeingDownloadedListener
            ? videoAdAlreadyBeingDownloadedListener.value
            : new List<IVideoAdAlreadyBeingDownloadedListener>();
        listeners.Add(value);
        ReplaceVideoAdAlreadyBeingDownloadedListener(listeners);
    }

    /// <summary>
    /// Needs hasVideoAdAlreadyBeingDownloadedListener.
    /// </summary>
    public void RemoveVideoAdAlreadyBeingDownloadedListener(IVideoAdAlreadyBeingDownloadedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = videoAdAlreadyBeingDownloadedListener.value;
        listeners.Remove(value);
        // The last removal clears the slot by default.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveVideoAdAlreadyBeingDownloadedListener();
        } else {
            ReplaceVideoAdAlreadyBeingDownloadedListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the Winner flag; the type name has no suffix.
    /// </summary>
    static readonly Winner winnerComponent = new Winner();

    /// <summary>
    /// True while the Winner slot is filled.
    /// </summary>
    public bool isWinner {
        get { return HasComponent(CoreComponentsLookup.Winner); }
        set {
            // Redundant writes are skipped.
            if (value != isWinner) {
                var index = CoreComponentsLookup.Winner;
                if (value) {
                    // Pool first.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : winnerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for Winner.
    /// </summary>
    public WinnerListenerComponent winnerListener { get { return (WinnerListenerComponent)GetComponent(CoreComponentsLookup.WinnerListener); } }
    public bool hasWinnerListener { get { return HasComponent(CoreComponentsLookup.WinnerListener); } }

    /// <summary>
    /// Empty listener slot required.
    /// </summary>
    public void AddWinnerListener(List<IWinnerListener> newValue) {
        var index = CoreComponentsLookup.WinnerListener;
        var component = (WinnerListenerComponent)CreateComponent(index, typeof(WinnerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceWinnerListener(List<IWinnerListener> newValue) {
        var index = CoreComponentsLookup.WinnerListener;
        var component = (WinnerListenerComponent)CreateComponent(index, typeof(WinnerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveWinnerListener() {
        RemoveComponent(CoreComponentsLookup.WinnerListener);
    }

    /// <summary>
    /// Appends and replaces.
    /// </summary>
    public void AddWinnerListener(IWinnerListener value) {
        var listeners = hasWinnerListener
            ? winnerListener.value
            : new List<IWinnerListener>();
        listeners.Add(value);
        ReplaceWinnerListener(listeners);
    }

    /// <summary>
    /// Requires a listener component.
    /// </summary>
    public void RemoveWinnerListener(IWinnerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = winnerListener.value;
        listeners.Remove(value);
        // Count 0 with the default true removes the slot.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveWinnerListener();
        } else {
            ReplaceWinnerListener(listeners);
        }
    }

    /// <summary>
    /// Shared fallback instance for the YouGotAbandon flag. It is separate from the Abandon value
    /// slot, so setting one leaves the other unchanged.
    /// </summary>
    static readonly YouGotAbandonComponent youGotAbandonComponent = new YouGotAbandonComponent();

    /// <summary>
    /// Presence-only flag.
    /// </summary>
    public bool isYouGotAbandon {
        get { return HasComponent(CoreComponentsLookup.YouGotAbandon); }
        set {
            // Equal-state writes do nothing.
            if (value != isYouGotAbandon) {
                var index = CoreComponentsLookup.YouGotAbandon;
                if (value) {
                    // Pool first, shared instance otherwise.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : youGotAbandonComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Observer list for YouGotAbandon.
    /// </summary>
    public YouGotAbandonListenerComponent youGotAbandonListener { get { return (YouGotAbandonListenerComponent)GetComponent(CoreComponentsLookup.YouGotAbandonListener); } }
    public bool hasYouGotAbandonListener { get { return HasComponent(CoreComponentsLookup.YouGotAbandonListener); } }

    /// <summary>
    /// Empty listener slot required; the list is kept by reference.
    /// </summary>
    public void AddYouGotAbandonListener(List<IYouGotAbandonListener> newValue) {
        var index = CoreComponentsLookup.YouGotAbandonListener;
        var component = (YouGotAbandonListenerComponent)CreateComponent(index, typeof(YouGotAbandonListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceYouGotAbandonListener(List<IYouGotAbandonListener> newValue) {
        var index = CoreComponentsLookup.YouGotAbandonListener;
        var component = (YouGotAbandonListenerComponent)CreateComponent(index, typeof(YouGotAbandonListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveYouGotAbandonListener() {
        RemoveComponent(CoreComponentsLookup.YouGotAbandonListener);
    }

    /// <summary>
    /// Appends to the existing list or a new one, then replaces.
    /// </summary>
    public void AddYouGotAbandonListener(IYouGotAbandonListener value) {
        var listeners = hasYouGotAbandonListener
            ? youGotAbandonListener.value
            : new List<IYouGotAbandonListener>();
        listeners.Add(value);
        ReplaceYouGotAbandonListener(listeners);
    }

    /// <summary>
    /// Needs hasYouGotAbandonListener true.
    /// </summary>
    public void RemoveYouGotAbandonListener(IYouGotAbandonListener value, bool removeComponentWhenEmpty = true) {
        var listeners = youGotAbandonListener.value;
        listeners.Remove(value);
        // With the default true, removing the last observer clears the slot; with false an empty
        // list component remains.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveYouGotAbandonListener();
        } else {
            ReplaceYouGotAbandonListener(listeners);
        }
    }
}
