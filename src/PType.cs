/// <summary>
/// Three product purchase kinds, numbered 0 to 2 by declaration order.
/// </summary>
public enum PType {
	Consumable,
	NonConsumable,
	Subscription
}
