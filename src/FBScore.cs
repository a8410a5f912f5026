/// <summary>
/// A friend's score from the Facebook login; nothing reads one yet.
/// </summary>
public class FBScore {
}
