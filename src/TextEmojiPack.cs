public class TextEmojiPack
{
}
