package demo;

public interface Shape extends Named {
    double area();
    int scale(int factor, long big);
    void draw(String[] args, float f);
}
