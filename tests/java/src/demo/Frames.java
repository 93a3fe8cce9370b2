package demo;

// Its frames hold Integer, Object, UninitializedThis and Uninitialized entries, which
// ../stackmap/make_stackmap.py copies into CLDC StackMap attributes; the constant puts the
// attribute's name "StackMap" in the constant pool.
public class Frames {
    public static final String ATTRIBUTE = "StackMap";

    private final String text;

    public Frames(boolean yes) {
        this(yes ? "yes" : "no");
    }

    public Frames(String text) {
        this.text = text;
    }

    public static Frames of(boolean yes) {
        return new Frames(yes ? "yes" : "no");
    }
}
