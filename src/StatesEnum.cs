/// <summary>
/// Placeholder names; the state dropdowns list their options in this order.
/// </summary>
public enum StatesEnum
{
    State0, State1, State2, State3, State4, State5, State6, State7, State8, State9, State10,
    State11, State12, State13, State14, State15, State16, State17, State18, State19, State20,
    State21, State22, State23, State24, State25, State26, State27, State28, State29, State30
}
