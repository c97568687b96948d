/*
 * Declares an empty class with no members that implements no interface.
 */
using UnityEngine;

namespace Assets.Logic.Features.AchievementFeature.Components
{
    class AchievementButtonClickedComponent
    {
    }
}
