/*
 * Wraps the second- and third-column supplier, tax-class, price and cost inputs, the extra
 * supplier boxes, the ten catalog boxes and the remaining labels in properties whose backing
 * fields are declared in the designer part of the form. InitializeComponent creates each control
 * by assigning through these properties, so any setter that wires LostFocus attaches its handler
 * at creation time, before the designer sets Name or adds the control to a FlowLayoutPanel.
 * Setters that only store the value leave event wiring to InitializeComponent. It attaches
 * LostFocus directly for the tax-class boxes 2_2 and 3_2 (売価) and 2_1 (原価). The labels are plain
 * auto-properties with no handlers.
 */
using GrapeCity.Win.MultiRow;
namespace H1210MT
{
    public partial class FrmH1210MT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Label auto-properties like this one hold no logic; InitializeComponent creates them,
        /// sets Text (here 税抜原価) and adds them to flpMulti3 in the order its AddRange list gives.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl税抜原価3 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税込原価3 { get; set; }

        /// <summary>
        /// Reading returns _txt税抜原価3_1 from the designer part unchanged; only the setter has logic,
        /// so swapping this control must go through the property and not the field, or
        /// txt税抜原価3_1_LostFocus stays bound to the old box and the new one gets no handler.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税抜原価3_1
        {
            get
            {
                return _txt税抜原価3_1;
            }

            // Synchronized makes the setter lock on the form instance, so the detach, store and
            // attach steps of one assignment cannot interleave with another assignment to the same
            // property from a different thread.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate is built on every set; the -= below still removes the earlier
                // subscription because delegates compare equal when their target and method match,
                // so each set undoes the += of the previous one.
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税抜原価3_1_LostFocus);
                // On the first assignment from InitializeComponent the field is still null, so
                // nothing is detached; on a later swap from box A to box B, A stops calling the
                // handler when it loses focus.
                if (_txt税抜原価3_1 != null)
                {
                    _txt税抜原価3_1.LostFocus -= value_LostFocus;
                }

                _txt税抜原価3_1 = value;
                if (_txt税抜原価3_1 != null)
                {
                    // Attaching only after the detach means assigning the same box twice leaves
                    // one subscription, not two; assigning null leaves the old box detached and
                    // nothing attached, and reading the property then returns null.
                    _txt税抜原価3_1.LostFocus += value_LostFocus;
                }
            }
        }

        /// <summary>
        /// Same detach, store and attach sequence as txt税抜原価3_1, bound to txt税込原価3_1_LostFocus; in
        /// flpMulti3 this box comes before the 税抜 one, after lbl税込原価3.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税込原価3_1
        {
            get
            {
                return _txt税込原価3_1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税込原価3_1_LostFocus);
                if (_txt税込原価3_1 != null)
                {
                    _txt税込原価3_1.LostFocus -= value_LostFocus;
                }

                _txt税込原価3_1 = value;
                if (_txt税込原価3_1 != null)
                {
                    _txt税込原価3_1.LostFocus += value_LostFocus;
                }
            }
        }

        /// <summary>
        /// The 3_1 and 3_2 売価 rate and name labels receive only a Name in InitializeComponent and
        /// no Text, so they show nothing until some code assigns their Text.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl税率3_1_売価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税分類名称3_1_売価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税率3_売価 { get; set; }

        /// <summary>
        /// Tax class 3_1 (売価) rewires txt税分類3_1_売価_LostFocus in its setter, unlike tax class 3_2
        /// below, whose handler InitializeComponent attaches directly after creating the box.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税分類3_1_売価
        {
            get
            {
                return _txt税分類3_1_売価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税分類3_1_売価_LostFocus);
                if (_txt税分類3_1_売価 != null)
                {
                    _txt税分類3_1_売価.LostFocus -= value_LostFocus;
                }

                _txt税分類3_1_売価 = value;
                if (_txt税分類3_1_売価 != null)
                {
                    _txt税分類3_1_売価.LostFocus += value_LostFocus;
                }
            }
        }

        /// <summary>
        /// Column heading labels; InitializeComponent gives this one the Text 税分類名称 and lbl税分類3_売価
        /// the Text 税分類(売価).
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl税分類名称3_売価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税分類3_売価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税抜売単価3 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税込売単価3 { get; set; }

        /// <summary>
        /// Tax-exclusive sale price for column 3, first slot; bound to txt税抜売価3_1_LostFocus by the
        /// same detach, store and attach setter.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税抜売価3_1
        {
            get
            {
                return _txt税抜売価3_1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税抜売価3_1_LostFocus);
                if (_txt税抜売価3_1 != null)
                {
                    _txt税抜売価3_1.LostFocus -= value_LostFocus;
                }

                _txt税抜売価3_1 = value;
                if (_txt税抜売価3_1 != null)
                {
                    _txt税抜売価3_1.LostFocus += value_LostFocus;
                }
            }
        }

        /// <summary>
        /// Tax-inclusive sale price for column 3, first slot; its label lbl税込売単価3 precedes it in
        /// flpMulti3, and its setter keeps txt税込売価3_1_LostFocus attached to whichever box is
        /// current.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税込売価3_1
        {
            get
            {
                return _txt税込売価3_1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税込売価3_1_LostFocus);
                if (_txt税込売価3_1 != null)
                {
                    _txt税込売価3_1.LostFocus -= value_LostFocus;
                }

                _txt税込売価3_1 = value;
                if (_txt税込売価3_1 != null)
                {
                    _txt税込売価3_1.LostFocus += value_LostFocus;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lbl税率3_2_売価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税分類名称3_2_売価 { get; set; }

        /// <summary>
        /// This setter only stores the box; the subscription to txt税分類3_2_売価_LostFocus is added in
        /// InitializeComponent right after the box is created, so assigning a different box here
        /// moves no handler and the new box has none.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税分類3_2_売価
        {
            get
            {
                return _txt税分類3_2_売価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txt税分類3_2_売価 = value;
            }
        }

        /// <summary>
        /// Second-slot tax-exclusive sale price for column 3; handler txt税抜売価3_2_LostFocus follows
        /// the box through every assignment.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税抜売価3_2
        {
            get
            {
                return _txt税抜売価3_2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税抜売価3_2_LostFocus);
                if (_txt税抜売価3_2 != null)
                {
                    _txt税抜売価3_2.LostFocus -= value_LostFocus;
                }

                _txt税抜売価3_2 = value;
                if (_txt税抜売価3_2 != null)
                {
                    _txt税抜売価3_2.LostFocus += value_LostFocus;
                }
            }
        }

        /// <summary>
        /// Second-slot tax-inclusive sale price for column 3, placed after Label66 in flpMulti3;
        /// same rewiring as its first-slot counterpart.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税込売価3_2
        {
            get
            {
                return _txt税込売価3_2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税込売価3_2_LostFocus);
                if (_txt税込売価3_2 != null)
                {
                    _txt税込売価3_2.LostFocus -= value_LostFocus;
                }

                _txt税込売価3_2 = value;
                if (_txt税込売価3_2 != null)
                {
                    _txt税込売価3_2.LostFocus += value_LostFocus;
                }
            }
        }

        /// <summary>
        /// Rate and name labels for the column 2 cost tax class; the _1_ ones get only a Name, the
        /// unsuffixed ones carry the heading Text 税率 and 税分類名称.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl税率2_1_原価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税分類名称2_1_原価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税率2_原価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税分類名称2_原価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税分類2_原価 { get; set; }

        /// <summary>
        /// Stores the box only; InitializeComponent subscribes txt税分類2_1_原価_LostFocus directly, so
        /// a later assignment through this property does not carry that handler over.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税分類2_1_原価
        {
            get
            {
                return _txt税分類2_1_原価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txt税分類2_1_原価 = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl税抜原価2 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税込原価2 { get; set; }

        /// <summary>
        /// Column 2 tax-exclusive cost box; last control in flpMulti2, bound to
        /// txt税抜原価2_1_LostFocus by the rewiring setter.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税抜原価2_1
        {
            get
            {
                return _txt税抜原価2_1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税抜原価2_1_LostFocus);
                if (_txt税抜原価2_1 != null)
                {
                    _txt税抜原価2_1.LostFocus -= value_LostFocus;
                }

                _txt税抜原価2_1 = value;
                if (_txt税抜原価2_1 != null)
                {
                    _txt税抜原価2_1.LostFocus += value_LostFocus;
                }
            }
        }

        /// <summary>
        /// Column 2 tax-inclusive cost box, placed just before the 税抜 cost box in flpMulti2; same
        /// rewiring setter.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税込原価2_1
        {
            get
            {
                return _txt税込原価2_1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税込原価2_1_LostFocus);
                if (_txt税込原価2_1 != null)
                {
                    _txt税込原価2_1.LostFocus -= value_LostFocus;
                }

                _txt税込原価2_1 = value;
                if (_txt税込原価2_1 != null)
                {
                    _txt税込原価2_1.LostFocus += value_LostFocus;
                }
            }
        }

        /// <summary>
        /// The 2_1 売価 rate and name labels receive only a Name in InitializeComponent, so they
        /// start with no Text.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl税率2_1_売価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税分類名称2_1_売価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税率2_売価 { get; set; }

        /// <summary>
        /// Tax class 2_1 (売価) rewires txt税分類2_1_売価_LostFocus in its setter, while the 2_2 box below
        /// relies on InitializeComponent for its handler.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税分類2_1_売価
        {
            get
            {
                return _txt税分類2_1_売価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税分類2_1_売価_LostFocus);
                if (_txt税分類2_1_売価 != null)
                {
                    _txt税分類2_1_売価.LostFocus -= value_LostFocus;
                }

                _txt税分類2_1_売価 = value;
                if (_txt税分類2_1_売価 != null)
                {
                    _txt税分類2_1_売価.LostFocus += value_LostFocus;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lbl税分類名称2_売価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税分類2_売価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税抜売単価2 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税込売単価2 { get; set; }

        /// <summary>
        /// Column 2 first-slot tax-exclusive sale price, bound to txt税抜売価2_1_LostFocus.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税抜売価2_1
        {
            get
            {
                return _txt税抜売価2_1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税抜売価2_1_LostFocus);
                if (_txt税抜売価2_1 != null)
                {
                    _txt税抜売価2_1.LostFocus -= value_LostFocus;
                }

                _txt税抜売価2_1 = value;
                if (_txt税抜売価2_1 != null)
                {
                    _txt税抜売価2_1.LostFocus += value_LostFocus;
                }
            }
        }

        /// <summary>
        /// Column 2 first-slot tax-inclusive sale price, bound to txt税込売価2_1_LostFocus.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税込売価2_1
        {
            get
            {
                return _txt税込売価2_1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税込売価2_1_LostFocus);
                if (_txt税込売価2_1 != null)
                {
                    _txt税込売価2_1.LostFocus -= value_LostFocus;
                }

                _txt税込売価2_1 = value;
                if (_txt税込売価2_1 != null)
                {
                    _txt税込売価2_1.LostFocus += value_LostFocus;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lbl税率2_2_売価 { get; set; }

        internal virtual System.Windows.Forms.Label lbl税分類名称2_2_売価 { get; set; }

        /// <summary>
        /// Stores the box only; InitializeComponent attaches txt税分類2_2_売価_LostFocus itself, so this
        /// setter neither removes nor adds that handler.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税分類2_2_売価
        {
            get
            {
                return _txt税分類2_2_売価;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txt税分類2_2_売価 = value;
            }
        }

        /// <summary>
        /// Column 2 second-slot tax-exclusive sale price, last 売価 box before the cost section in
        /// flpMulti2.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税抜売価2_2
        {
            get
            {
                return _txt税抜売価2_2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税抜売価2_2_LostFocus);
                if (_txt税抜売価2_2 != null)
                {
                    _txt税抜売価2_2.LostFocus -= value_LostFocus;
                }

                _txt税抜売価2_2 = value;
                if (_txt税抜売価2_2 != null)
                {
                    _txt税抜売価2_2.LostFocus += value_LostFocus;
                }
            }
        }

        /// <summary>
        /// Column 2 second-slot tax-inclusive sale price, placed after Label58 in flpMulti2.
        /// </summary>
        private NnsTextBox.NnsTextBox txt税込売価2_2
        {
            get
            {
                return _txt税込売価2_2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt税込売価2_2_LostFocus);
                if (_txt税込売価2_2 != null)
                {
                    _txt税込売価2_2.LostFocus -= value_LostFocus;
                }

                _txt税込売価2_2 = value;
                if (_txt税込売価2_2 != null)
                {
                    _txt税込売価2_2.LostFocus += value_LostFocus;
                }
            }
        }

        /// <summary>
        /// Third supplier's name box; its setter only stores the control, and InitializeComponent
        /// attaches no handler to it either.
        /// </summary>
        private NnsTextBox.NnsTextBox txt仕入先名3
        {
            get
            {
                return _txt仕入先名3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txt仕入先名3 = value;
            }
        }

        /// <summary>
        /// The handler name uses a full-width digit (txt仕入先３_LostFocus) while this property and its
        /// field use an ASCII 3; they are distinct identifiers, so renaming one leaves the other
        /// unchanged.
        /// </summary>
        private NnsTextBox.NnsTextBox txt仕入先3
        {
            get
            {
                return _txt仕入先3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt仕入先３_LostFocus);
                if (_txt仕入先3 != null)
                {
                    _txt仕入先3.LostFocus -= value_LostFocus;
                }

                _txt仕入先3 = value;
                if (_txt仕入先3 != null)
                {
                    _txt仕入先3.LostFocus += value_LostFocus;
                }
            }
        }

        /// <summary>
        /// Labels for the third supplier, given the Text 仕入先名3 and 仕入先3 in InitializeComponent and
        /// placed at the top of flp仕入売価 after the second supplier's controls.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl仕入先名3 { get; set; }

        internal virtual System.Windows.Forms.Label lbl仕入先3 { get; set; }

        /// <summary>
        /// Second supplier's name box; stored only, with no handler here or in InitializeComponent.
        /// </summary>
        private NnsTextBox.NnsTextBox txt仕入先名2
        {
            get
            {
                return _txt仕入先名2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txt仕入先名2 = value;
            }
        }

        /// <summary>
        /// Second supplier code box; like the third, its handler txt仕入先２_LostFocus is written with
        /// a full-width digit and is moved to each newly assigned box.
        /// </summary>
        private NnsTextBox.NnsTextBox txt仕入先2
        {
            get
            {
                return _txt仕入先2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_LostFocus = new System.EventHandler(this.txt仕入先２_LostFocus);
                if (_txt仕入先2 != null)
                {
                    _txt仕入先2.LostFocus -= value_LostFocus;
                }

                _txt仕入先2 = value;
                if (_txt仕入先2 != null)
                {
                    _txt仕入先2.LostFocus += value_LostFocus;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lbl仕入先名2 { get; set; }

        internal virtual System.Windows.Forms.Label lbl仕入先2 { get; set; }

        /// <summary>
        /// Holds the MultiRow template; InitializeComponent assigns it before creating the layout
        /// and later sets Mrs売価.Template from this property, so it must be assigned first or the
        /// grid would receive null.
        /// </summary>
        private Template売価SUB Template売価Sub
        {
            get
            {
                return _Template売価Sub;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Template売価Sub = value;
            }
        }

        /// <summary>
        /// Declared as Panel, but InitializeComponent assigns a FlowLayoutPanel, sized 440 by 90,
        /// holding Label4 and the ten catalog boxes; FlowLayoutPanel members such as SetFlowBreak
        /// need a cast through this property.
        /// </summary>
        internal virtual System.Windows.Forms.Panel PnlSYCAST { get; set; }

        /// <summary>
        /// The ten catalog boxes are declared from 10 down to 1, but InitializeComponent adds them
        /// to PnlSYCAST in order 1 to 10 after Label4, so their on-screen order follows that
        /// AddRange list; each setter only stores its control.
        /// </summary>
        private NnsTextBox.NnsTextBox txtSYCATA_10
        {
            get
            {
                return _txtSYCATA_10;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtSYCATA_10 = value;
            }
        }

        private NnsTextBox.NnsTextBox txtSYCATA_9
        {
            get
            {
                return _txtSYCATA_9;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtSYCATA_9 = value;
            }
        }

        private NnsTextBox.NnsTextBox txtSYCATA_8
        {
            get
            {
                return _txtSYCATA_8;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtSYCATA_8 = value;
            }
        }

        private NnsTextBox.NnsTextBox txtSYCATA_7
        {
            get
            {
                return _txtSYCATA_7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtSYCATA_7 = value;
            }
        }

        private NnsTextBox.NnsTextBox txtSYCATA_6
        {
            get
            {
                return _txtSYCATA_6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtSYCATA_6 = value;
            }
        }

        private NnsTextBox.NnsTextBox txtSYCATA_5
        {
            get
            {
                return _txtSYCATA_5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtSYCATA_5 = value;
            }
        }

        private NnsTextBox.NnsTextBox txtSYCATA_4
        {
            get
            {
                return _txtSYCATA_4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtSYCATA_4 = value;
            }
        }

        private NnsTextBox.NnsTextBox txtSYCATA_3
        {
            get
            {
                return _txtSYCATA_3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtSYCATA_3 = value;
            }
        }

        private NnsTextBox.NnsTextBox txtSYCATA_2
        {
            get
            {
                return _txtSYCATA_2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtSYCATA_2 = value;
            }
        }

        private NnsTextBox.NnsTextBox txtSYCATA_1
        {
            get
            {
                return _txtSYCATA_1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtSYCATA_1 = value;
            }
        }

        /// <summary>
        /// Heading for the catalog panel; InitializeComponent gives it the Text カタログ and puts it
        /// first in PnlSYCAST.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label4 { get; set; }

        /// <summary>
        /// InitializeComponent creates this label with no text and places it right after
        /// txtCrossMall in flpその他.
        /// </summary>
        internal virtual System.Windows.Forms.Label lblCrossMallｺﾒﾝﾄ { get; set; }

        /// <summary>
        /// A plain auto-property with no setter logic, unlike the other NnsTextBox members here;
        /// InitializeComponent assigns it and sets Name to txtCrossMall.
        /// </summary>
        private NnsTextBox.NnsTextBox txtCrossMall { get; set; }

        /// <summary>
        /// Placed just before txtCrossMall in flpその他; as an auto-property it carries no handler.
        /// </summary>
        internal virtual System.Windows.Forms.Label lblCrossMall { get; set; }
    }
}
