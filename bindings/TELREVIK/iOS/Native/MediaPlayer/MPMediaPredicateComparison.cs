/*
 * Two predicate comparison modes; EqualTo is 0, so it is what a defaulted field of this type
 * holds.
 */
namespace TELREVIK.iOS.Native.MediaPlayer
{
    // https://developer.apple.com/library/ios/#documentation/MediaPlayer/Reference/MPMediaPropertyPredicate_ClassRef/Reference/Reference.html#//apple_ref/c/tdef/MPMediaPredicateComparison
    public enum MPMediaPredicateComparison
    {
        Contains = 1,

        EqualTo = 0
    }
}
