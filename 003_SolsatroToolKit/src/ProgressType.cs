/*
 * Contracts for a pluggable progress-bar renderer, split into separate painters for the
 * background, border, fill and gloss. Each painter draws into a given rectangle, resizes to one
 * and raises PropertiesChanged when its settings change. The background and progress painters each
 * hold a gloss painter, and the progress painter also holds a border painter. The animated variant
 * adds a speed and an on/off switch.
 */
namespace Solsatro.ToolKit
{
    using System;
    using System.Drawing;

    public enum ProgressType { Smooth, MarqueeWrap, MarqueeBounce, MarqueeBounceDeep, Animated }

    public enum GlossStyle { Top, Bottom, Both }

    public interface IGlossPainter : IDisposable
    {
        void PaintGloss(Rectangle box, Graphics g);
        void Resize(Rectangle box);
        event EventHandler PropertiesChanged;
    }

    public interface IProgressBackgroundPainter : IDisposable
    {
        IGlossPainter GlossPainter { get; set; }
        void PaintBackground(Rectangle box, Graphics gr);
        void Resize(Rectangle box);
        event EventHandler PropertiesChanged;
    }

    public interface IProgressBorderPainter : IDisposable
    {
        void PaintBorder(Rectangle box, Graphics gr);
        void Resize(Rectangle box);
        int BorderWidth { get; }
        event EventHandler PropertiesChanged;
    }

    public interface IProgressPainter : IDisposable
    {
        IGlossPainter GlossPainter { get; set; }
        IProgressBorderPainter ProgressBorderPainter { get; set; }
        void PaintProgress(Rectangle box, Graphics gr);
        void Resize(Rectangle box);
        event EventHandler PropertiesChanged;
    }

    public interface IAnimatedProgressPainter : IProgressPainter, IDisposable
    {
        int AnimationSpeed { get; set; }
        bool Animating { get; set; }
    }
}
