using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Taipan.Tests
{
    /// <summary>
    /// Plays the game as a person would: a timer answers each modal dialog in the order the
    /// test gave. A message or question that no step expects is answered OK or No. Each answer
    /// is posted, so that a dialog it opens gets answered too.
    /// </summary>
    class Player : IDisposable
    {
        readonly System.Windows.Forms.Timer _Timer = new System.Windows.Forms.Timer();
        readonly Queue<KeyValuePair<Type, Action<Form>>> _Steps = new Queue<KeyValuePair<Type, Action<Form>>>();
        bool _Posted;
        public readonly List<string> Messages = new List<string>();

        public Player()
        {
            TaipanGameboard._SaveFile = Path.Combine(Path.GetTempPath(), "taipan-test.sav");
            File.Delete(TaipanGameboard._SaveFile);
            // A fresh board, as each start of the program has.
            TaipanGameboard.Instance().RestartGame();
            _Timer.Interval = 20;
            _Timer.Tick += OnTick;
            _Timer.Start();
        }

        public Player On<T>(Action<T> act) where T : Form
        {
            _Steps.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
            return this;
        }

        public bool Done { get { return _Steps.Count == 0; } }

        void OnTick(object sender, EventArgs e)
        {
            Form top = null;
            foreach (Form f in Application.OpenForms)
            {
                if (f.Modal && f.Visible)
                {
                    top = f;
                }
            }
            if (_Posted || top == null)
            {
                return;
            }
            Action<Form> act;
            if (_Steps.Count > 0 && _Steps.Peek().Key == top.GetType())
            {
                act = _Steps.Dequeue().Value;
            }
            else if (top is MessageWindow)
            {
                act = f => Click(f, "btnOK");
            }
            else if (top.GetType() == typeof(YesNoBox))
            {
                act = f => Click(f, "btnNo");
            }
            else
            {
                return;
            }
            if (top is MessageWindow || top is YesNoBox)
            {
                Messages.Add(Field<Label>(top, top is MessageWindow ? "lblMessage" : "lblQuestion").Text);
            }
            _Posted = true;
            top.BeginInvoke((Action)(() => { _Posted = false; act(top); }));
        }

        public void Dispose()
        {
            _Timer.Dispose();
        }

        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (fi != null)
                {
                    return (T)fi.GetValue(o);
                }
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Click(Form f, string button)
        {
            Field<Button>(f, button).PerformClick();
        }

        public static void Enter(Form f, string amount, string button)
        {
            Field<TextBox>(f, "txtAmount").Text = amount;
            Click(f, button);
        }

        /// <summary>
        /// The main window with a fixed dice, after Start in the setup dialog.
        /// </summary>
        public Form1 StartGame(Dice dice, int difficulty)
        {
            On<GameInit>(g => { Field<NumericUpDown>(g, "nudDifficulty").Value = difficulty; Click(g, "btnStart"); });
            return Open(dice);
        }

        public Form1 Open(Dice dice)
        {
            Form1 f = new Form1();
            typeof(Form1).GetField("_RandomNumberGenerator", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, dice);
            f.Show();
            return f;
        }

        /// <summary>
        /// Clicks the port on the map and Sail, and waits for the voyage to end.
        /// </summary>
        public static void Sail(Form1 f, int x, int y)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(f, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            Click(f, "btnSail");
            DateTime until = DateTime.Now.AddSeconds(60);
            while (!f.IsDisposed && Field<bool>(f, "_IsSailing") && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
    }

    /// <summary>
    /// Form1's dice, fixed: Next(max) gives Roll (held below max), Next(min, max) gives min, or
    /// max - 1 when High. Roll 20 sails calm and offers a cannon and a ship, 12 meets pirates, 5 a
    /// storm. Bounds that Random refuses throw as Random does.
    /// </summary>
    class Dice : Random
    {
        public int Roll;
        public bool High;

        public Dice(int roll)
        {
            Roll = roll;
        }

        public override int Next(int maxValue)
        {
            if (maxValue < 0)
            {
                throw new ArgumentOutOfRangeException("maxValue");
            }
            return Math.Max(0, Math.Min(Roll, maxValue - 1));
        }

        public override int Next(int minValue, int maxValue)
        {
            if (minValue > maxValue)
            {
                throw new ArgumentOutOfRangeException("minValue");
            }
            return High ? Math.Max(minValue, maxValue - 1) : minValue;
        }
    }
}
