/*
 * The main window lets the user pick a post office on a canvas and create, send, remove or open
 * parcels for it. The constructor builds a ConcreteController over a ConcreteModel and passes this
 * window to it, with OnShapeClick as the handler for office shapes. It then fills the three enum
 * combo boxes. A click on a shape sets _current_PO, which the send, save and remove buttons pass
 * back to the controller. FallParcel and MoveLeftParcel animate a parcel: its package shape drops
 * onto the sending office, then its delivery shape moves toward the target.
 */
using Lab2_visual.MVC;
using System;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;

namespace Lab2_visual
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, IView
    {
        private ObservableCollection<object> _type_delivery_collection;
        private ObservableCollection<object> _type_package_of_parcel;
        private ObservableCollection<object> _status_parcel;
        /// <summary>
        /// Holds the parcel most recently sent through SaveButton_Click.
        /// </summary>
        private IParcel _parcel;
        IController _controller;
        /// <summary>
        /// Null until an office shape is clicked; ButtonSend_Click refuses to create a parcel while
        /// it is null.
        /// </summary>
        PostOffice _current_PO;
        public MainWindow()
        {
            InitializeComponent();
            _controller = new ConcreteController(new ConcreteModel());
            _controller.DisplayAllPostOffices(this, OnShapeClick);
            _controller.RequestInitView(this);
            _type_delivery_collection = new ObservableCollection<object>();
            _type_package_of_parcel = new ObservableCollection<object>();
            _status_parcel = new ObservableCollection<object>();
            // Enum.GetValues returns an array of the enum type, so the cast succeeds; values are
            // stored boxed as object and cast back to the enum in ButtonSend_Click.
            foreach (var t in Enum.GetValues(typeof(TypeDelivery)) as TypeDelivery[])
            {
                _type_delivery_collection.Add(t);
            }
            foreach (var t in Enum.GetValues(typeof(TypePackage)) as TypePackage[])
            {
                _type_package_of_parcel.Add(t);
            }
            foreach (var t in Enum.GetValues(typeof(StatusParcel)) as StatusParcel[])
            {
                _status_parcel.Add(t);
            }
            ComboTypeDelivery.ItemsSource = _type_delivery_collection;
            ComboTypeParcel.ItemsSource = _type_package_of_parcel;
            StatusComboBox.ItemsSource = _status_parcel;
            // Selecting index 0 gives ButtonSend_Click a non-null item to cast; Destination only
            // gets a selection if its ItemsSource already has items here.
            ComboTypeDelivery.SelectedIndex = 0;
            ComboTypeParcel.SelectedIndex = 0;
            StatusComboBox.SelectedIndex = 0;
            Destination.SelectedIndex = 0;
        }

        void OnShapeClick(object sender, RoutedEventArgs e)
        {
            // The parcel list is requested before _current_PO changes, so both reflect the same
            // clicked shape.
            _controller.RequestParcelCollection(this, (Shape)sender);
            _current_PO = (PostOffice)_controller.GetPostOffice((Shape)sender);
        }

        public async Task FallParcel(IParcel parcel, Shape sendto, Shape sendfrom)
        {
            // A new shape is requested per run because a WPF element can have only one parent
            // panel.
            Shape obj = parcel.DoPackage();

            (sendto.Parent as Canvas).Children.Add(obj);

            Canvas.SetLeft(obj, Canvas.GetLeft(sendfrom));
            Canvas.SetTop(obj, Canvas.GetTop(sendfrom) - 200);

            // The shape starts 200 above the sender and falls 40 every 200 ms: 5 steps, about one
            // second, ending level with the sender's top.
            do
            {
                Canvas.SetTop(obj, Canvas.GetTop(obj) + 40);
                await Task.Delay(200);
            }
            while (Canvas.GetTop(obj) < Canvas.GetTop(sendfrom));

            (sendto.Parent as Canvas).Children.Remove(obj);

            // The horizontal move starts only after the drop finishes and the dropped shape is
            // removed.
            await MoveLeftParcel(parcel, sendto, sendfrom);
        }

        public async Task MoveLeftParcel(IParcel parcel, Shape sendto, Shape sendfrom)
        {
            Shape obj = parcel.DoDelivery();

            (sendto.Parent as Canvas).Children.Add(obj);

            Canvas.SetLeft(obj, Canvas.GetLeft(sendfrom));
            // Starts at the sender's left edge, 30% of the way down its rendered height.
            Canvas.SetTop(obj, Canvas.GetTop(sendfrom) + sendfrom.ActualHeight * 0.3);

            int x = 0, y = 0;
            // Direction is fixed once per axis: from left 100 toward 300, x is +20.
            if (Canvas.GetLeft(sendfrom) >= Canvas.GetLeft(sendto)) x = -20; else x = 20;
            if (Canvas.GetTop(sendfrom) >= Canvas.GetTop(sendto)) y = -20; else y = 20;

            bool f1 = true, f2 = true;

            while (f1 | f2)
            {
                // Each axis stops once within 20 of the target: 100, 120, …, 280 stops, since |280
                // − 300| = 20. The loop ends when both axes have stopped, one step every 250 ms.
                if (Math.Abs(Canvas.GetLeft(obj) - Canvas.GetLeft(sendto)) > 20)
                    Canvas.SetLeft(obj, Canvas.GetLeft(obj) + x);
                else f1 = false;

                if (Math.Abs(Canvas.GetTop(obj) - Canvas.GetTop(sendto)) > 20)
                    Canvas.SetTop(obj, Canvas.GetTop(obj) + y);
                else f2 = false;

                await Task.Delay(250);
            }

            (sendto.Parent as Canvas).Children.Remove(obj);
        }

        private void ButtonSend_Click(object sender, RoutedEventArgs e)
        {
            if (_current_PO == null)
            {
                MessageBox.Show("Не выбран почтовый офис для отправления. Кликните по одному из квадратов.");
                return;
            }
            if (!TimeArrivalPicker.SelectedDate.HasValue)
            {
                MessageBox.Show("Не выбрана дата прибытия.");
                return;
            }
            // Destination.SelectedItem is cast to string, matching the element type given in
            // InitControls.
            _controller.CreateAndAdd((TypeDelivery)ComboTypeDelivery.SelectedItem, (TypePackage)ComboTypeParcel.SelectedItem, (StatusParcel)StatusComboBox.SelectedItem, (string)Destination.SelectedItem, TimeArrivalPicker.SelectedDate.Value, _current_PO);
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing unless a parcel is selected and an office has been clicked.
            if (ParcelsLB.SelectedItem != null && _current_PO != null)
            {
                _parcel = (IParcel)ParcelsLB.SelectedItem;
                _controller.SentParcel(_current_PO, _parcel);
            }
        }

        private void RestoreButton_Click(object sender, RoutedEventArgs e)
        {
            if(ParcelsLB.Items.Count > 0 && ParcelsLB.SelectedItem != null)
            {
                _controller.RemoveParcel(_current_PO, (IParcel)ParcelsLB.SelectedItem);
            }
        }

        private void ParcelsLB_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ParcelsLB.SelectedItem != null)
            {
                // Opens a separate window for the double-clicked parcel.
                new PackParcelVisual((IParcel)ParcelsLB.SelectedItem).Show();
            }
        }

        public void InitControls(ObservableCollection<string> colors)
        {
            // Binding the observable collection directly makes later additions appear in the
            // destination list.
            Destination.ItemsSource = colors;
        }

        public void SetParcelCollection(ObservableCollection<IParcel> collection)
        {
            // The other handlers cast SelectedItem to IParcel, which relies on this collection's
            // element type.
            ParcelsLB.ItemsSource = collection;
        }

        public void PlaceShapePostOffice(Object data)
        {
            ((VisualPresentation)data).PlaceOn(canvas);
        }
    }
}
