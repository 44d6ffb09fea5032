using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ProgressODoom
{
    /// <summary>
    /// Set the style of the gloss (which face of the progressbar to draw the gloss)
    /// </summary>
    public enum GlossStyle
    {
        Top, Bottom, Both
    }

    /// <summary>
    /// Which style to draw the progress in the progress bar
    /// </summary>
    public enum ProgressType
    {
        Smooth, MarqueeWrap, MarqueeBounce, MarqueeBounceDeep, Animated
    }

    /// <summary>
    /// A base interface for painting gloss
    /// </summary>
    public interface IGlossPainter : IDisposable
    {
        void PaintGloss(Rectangle box, Graphics g);

        void Resize(Rectangle box);

        event EventHandler PropertiesChanged;
    }

    /// <summary>
    /// A base interface for progress background painting
    /// </summary>
    public interface IProgressBackgroundPainter : IDisposable
    {
        void PaintBackground(Rectangle box, Graphics gr);

        void Resize(Rectangle box);

        IGlossPainter GlossPainter
        { get; set; }

        event EventHandler PropertiesChanged;
    }


    /// <summary>
    /// A base interface for progress border painting
    /// </summary>
    public interface IProgressBorderPainter : IDisposable
    {
        void PaintBorder(Rectangle box, Graphics gr);

        void Resize(Rectangle box);

        int BorderWidth
        { get; }

        event EventHandler PropertiesChanged;
    }

    /// <summary>
    /// A basic interface for progress painting
    /// </summary>
    public interface IProgressPainter : IDisposable
    {
        void PaintProgress(Rectangle box, Graphics gr);

        void Resize(Rectangle box);

        IGlossPainter GlossPainter
        { get; set; }

        IProgressBorderPainter ProgressBorderPainter
        { get; set; }

        event EventHandler PropertiesChanged;
    }


    /// <summary>
    /// A implementation of Progress painting that animates
    /// </summary>
    public interface IAnimatedProgressPainter : IProgressPainter
    {
        bool Animating
        { get; set; }

        int AnimationSpeed
        { get; set; }
    }
}
