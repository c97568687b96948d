/*
 * Responds to the matchmaking button. Without Google sign-in it raises ConnectToGooglePlease;
 * otherwise it toggles matchmaking. A search starts only when internet is available and no abandon
 * count is pending, and a search already running is cancelled.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class GoogleAuthenticateButtonWithMatchMakingClickedSystem : ReactiveSystem<GameEntity> {
    private Contexts contexts;

    public GoogleAuthenticateButtonWithMatchMakingClickedSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.MatchMakingClicked);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isMatchMakingClicked;
    }

    protected override void Execute(List<GameEntity> entities) {
        if (!contexts.core.isGoogleAuthenticated) {
            // Each raised flag is cleared first so it is added anew, and its listeners fire even
            // if it was already set.
            contexts.core.isConnectToGooglePlease = false;
            contexts.core.isConnectToGooglePlease = true;
        }
        else if (!contexts.game.isMatchMaking) {
            if (contexts.core.isInternetAvailable) {
                // A positive abandon value blocks the search and raises YouGotAbandon instead.
                if (contexts.core.hasAbandon && contexts.core.abandon.value > 0) {
                    contexts.core.isYouGotAbandon = false;
                    contexts.core.isYouGotAbandon = true;
                    UnityEngine.Debug.Log("bla1");

                }
                else {
                    contexts.meta.matchMakingService.instance.MatchMaking();
                    // Set after the request, so the next click takes the cancel branch.
                    contexts.game.isMatchMaking = true;
                    UnityEngine.Debug.Log("bla2");

                }
            }
            else {
                contexts.core.isNoInternet = false;
                contexts.core.isNoInternet = true;
            }
        }
        else if (contexts.game.isMatchMaking) {
            contexts.meta.matchMakingService.instance.CancelMatchMaking();
            contexts.game.isMatchMaking = false;
            UnityEngine.Debug.Log("bla3");

        }
    }
}
