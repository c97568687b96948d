// Namespaces some files import; they hold no types.
namespace Assets.Main.Code.Services { }
namespace Assets.Logic.Services { }
namespace Assets.Logic.Data { }
namespace Code_Base.GamePlay.Compoonents { }
namespace Watermelon { }
