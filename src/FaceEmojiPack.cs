public class FaceEmojiPack
{
}
