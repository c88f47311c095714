/// <summary>
/// Fixed target sizes: both heights are 666, and the widths are 766 and 540.
/// </summary>
public enum ETaillesCibles
{
    LargeurPictureBox = 766,
    HauteurPictureBox = 666,
    LargeurPictureBox1024 = 540,
    HauteurPictureBox768 = 666
}
