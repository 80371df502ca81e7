/*
 * Shows live CPU, memory and disk usage. Once the window loads, a dispatcher timer fires every
 * second. Each tick samples three performance counters, turns the memory and disk percentages into
 * ring arc angles and the CPU reading into a range value, and writes whole-number labels. Total
 * physical memory in megabytes is read once at construction and shared by every tick. The
 * remaining handlers minimize, close and drag the window, toggle the title text and flip the
 * topmost state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DrariVel
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        System.Diagnostics.PerformanceCounter cpu_counter = new System.Diagnostics.PerformanceCounter("Processor", "% Processor Time", "_Total");
        System.Diagnostics.PerformanceCounter ram_counter = new System.Diagnostics.PerformanceCounter("Memory", "Available MBytes", "");
        System.Diagnostics.PerformanceCounter hdd_counter = new System.Diagnostics.PerformanceCounter("LogicalDisk", "% Free Space", "_Total");
        System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
        /// <summary>
        /// Rounded by the "####" format, so 8,589,934,592 bytes gives 8192.
        /// </summary>
        long ram_total = Conversions.ToLong(Strings.Format(My.MyWpfExtension.Computer.Info.TotalPhysicalMemory / 1024d / 1024d, "####"));

        public MainWindow()
        {
            InitializeComponent();
        }

        private void Dalsavia_System_State_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Subscribed on Loaded, so sampling starts only after the window has loaded.
            timer.Tick += timer_Tick;
            timer.Interval = new TimeSpan(0, 0, 0, 0, 1000);
            timer.Start();
            // Rings start as full circles, and a CPU maximum of 100 lets a percentage be assigned
            // directly; the first tick overwrites the angles.
            ring_ram.EndAngle = 360;
            circle_cpu.Maximum = 100;
            ring_hdd.EndAngle = 360;

        }
        public void timer_Tick(object sender, System.EventArgs e)
        {
            long hdd_free = Conversions.ToLong(Strings.Format(hdd_counter.NextValue(), ""));
            // Whole megabytes in use: total minus available, each truncated first, so 8192 total
            // with 3000.7 available gives 5192.
            long ram_used = checked((long)Math.Round(Conversion.Int(ram_total) - Conversion.Int(ram_counter.NextValue())));
            // For 5192 of 8192 this is 63.38, shown as 63.
            long ram_percent = Conversions.ToLong(Strings.Format(ram_used / (double)ram_total*100, "####"));
            // The percentage is scaled by 3.6 into degrees, so 75 gives an arc ending at 270.
            ring_ram.EndAngle = ram_used / (double)ram_total * 100*3.6;
            circle_cpu.Value = cpu_counter.NextValue();
            // Free space percentage scaled the same way, for example 40 gives 144 degrees.
            ring_hdd.EndAngle = hdd_counter.NextValue() * 3.6;
            ram_txt.Text = Conversions.ToString(ram_percent);
            cpu_txt.Text = Strings.Format(circle_cpu.Value, "####");
            hdd_txt.Text = Conversions.ToString(hdd_free);
        }

        private void minimize_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Minimized;
        }

        private void about_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (title_txt.Visibility == System.Windows.Visibility.Hidden)
            {
                title_txt.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                title_txt.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        private void exit_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.Close();
        }

        private void move_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // DragMove needs the left button held, which is why this runs on button down.
            DragMove();
        }

        private void ontop_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Inverts Topmost on every Checked event instead of just setting it.
            if (!this.Topmost)
            {
                this.Topmost = true;
            }
            else
            {
                this.Topmost = false;
            }
        }
    }
}
