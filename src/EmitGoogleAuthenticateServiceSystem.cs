/*
 * At startup, subscribes handlers that turn the Google authentication service's callbacks into
 * core flags. Success sets GoogleAuthenticated, no internet re-raises NoInternet, and failure
 * creates a DownloadGPGS entity and logs a failed login to Answers.
 */
using Entitas;
using Fabric.Answers;

public class EmitGoogleAuthenticateServiceSystem : IInitializeSystem {
    private Contexts contexts;

    public EmitGoogleAuthenticateServiceSystem(Contexts contexts) {
        this.contexts = contexts;
    }

    public void Initialize() {
        contexts.meta.googleAuthenticateService.instance.deviceAuthenticate +=  () => {
            
            contexts.core.isGoogleAuthenticated = true;
            
        };


        contexts.meta.googleAuthenticateService.instance.OnNoInternetAction += ()=>
        {
            contexts.core.isNoInternet = false;
            contexts.core.isNoInternet = true;
        };
        contexts.meta.googleAuthenticateService.instance.failedToConnectAction += ()=>
        {
            contexts.core.CreateEntity().isDownloadGPGS = true;
            Answers.LogLogin(method : "GoogleFailed");
        };
    }
}
