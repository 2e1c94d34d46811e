/*
 * Checks the parcel model with xUnit facts: the latest arrival across nested groups, restoring a
 * saved snapshot, the shared pool and its observer, the creation helpers, the adapter and console
 * drawing. Each fact builds its own objects, except the pool, which is the one static instance
 * that Pool.Instance returns. A small recording observer keeps the counts the pool reports, so
 * their order can be asserted. The console fact swaps the process-wide Console.Out and puts it
 * back before it asserts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Lab2_visual.AbstractFactory;
using Lab2_visual.Adapter;
using Lab2_visual.Bridge;
using Lab2_visual.Builder;
using Lab2_visual.FactoryMethod;
using Lab2_visual.InformationExpert;
using Lab2_visual.Nabludatel;
using Lab2_visual.PackageType;
using Lab2_visual.SingletonAndPool;
using Lab2_visual.Sobitie;
using Lab2_visual.Visitor;
using Xunit;

namespace Lab2_visual.Tests
{
    public class ParcelModelTests
    {
        /// <summary>
        /// Keeps each value passed to Event in call order; the cast throws InvalidCastException if
        /// the data is not an int.
        /// </summary>
        private class CountNabludatel : INabludatel
        {
            public List<int> Counts = new List<int>();

            public void Event(object data)
            {
                Counts.Add((int)data);
            }
        }

        [Fact]
        public void CompositeParcelGivesLatestArrivalOfAllItsParcels()
        {
            // The latest date, 2021-01-01, sits one level down inside the nested group, while the
            // direct children only reach 2020-06-01, so the result must come from going into the
            // nested group.
            var latest = new DateTime(2021, 1, 1);
            var single = new Parcel(new DateTime(2020, 5, 1), StatusParcel.StatusParcelOnWay, null, null, null);
            var nested = new ManyParcels(2);
            nested.AddChildren(new Parcel(latest, StatusParcel.StatusParcelOnWay, null, null, null));
            nested.AddChildren(new Parcel(new DateTime(2020, 1, 1), StatusParcel.StatusParcelOnWay, null, null, null));
            var root = new ManyParcels(3);
            root.AddChildren(single);
            root.AddChildren(nested);
            root.AddChildren(new Parcel(new DateTime(2020, 6, 1), StatusParcel.StatusParcelOnWay, null, null, null));

            Assert.Equal(latest, new LatestTimeArrival { ObjectForCalculatin = root }.Calculating());
            Assert.Equal(single.TimeArrival, new LatestTimeArrival { ObjectForCalculatin = single }.Calculating());
            Assert.Equal(latest, root.Accept(new VAggregateParcel()));
            Assert.Equal(single.TimeArrival, single.Accept(new VOneParcel()));
            // Each visitor handles one kind of node, and a mismatched node throws
            // NotSupportedException.
            Assert.Throws<NotSupportedException>(() => single.Accept(new VAggregateParcel()));
            Assert.Throws<NotSupportedException>(() => root.Accept(new VOneParcel()));

            // The calculator and the visitor have already produced 2021-01-01 for root, so getting
            // 2019-01-01 for the new group shows that neither carries the earlier maximum into the
            // next call.
            var earlier = new ManyParcels(1);
            earlier.AddChildren(new Parcel(new DateTime(2019, 1, 1), StatusParcel.StatusParcelOnWay, null, null, null));
            var expert = new LatestTimeArrival { ObjectForCalculatin = root };
            var visitor = new VAggregateParcel();
            expert.Calculating();
            root.Accept(visitor);
            expert.ObjectForCalculatin = earlier;
            Assert.Equal(new DateTime(2019, 1, 1), expert.Calculating());
            Assert.Equal(new DateTime(2019, 1, 1), earlier.Accept(visitor));
        }

        [Fact]
        public void MomentoBringsBackTheSavedParcel()
        {
            // Makes a PostOffice without running any constructor, since the fact only needs a
            // distinct reference to compare with Assert.Same.
            var place = (PostOffice)RuntimeHelpers.GetUninitializedObject(typeof(PostOffice));
            var delivery = new ByCar();
            var package = new HardPackage();
            var parcel = new Parcel(new DateTime(2020, 3, 4), StatusParcel.StatusParcelOnWay, place, delivery, package);
            var moment = parcel.Save();

            // Every field that Save captured is changed, so each assertion below proves that one
            // field was restored, and Assert.Same checks that the original objects come back.
            parcel.TimeArrival = new DateTime(2022, 1, 1);
            parcel.Status = StatusParcel.StatusParcelArrive;
            parcel.Place = null;
            parcel.TypeDelivery = new ByShip();
            parcel.TypePackage = new LightPackage();
            parcel.SetMomento(moment);

            Assert.Equal(new DateTime(2020, 3, 4), parcel.TimeArrival);
            Assert.Equal(StatusParcel.StatusParcelOnWay, parcel.Status);
            Assert.Same(place, parcel.Place);
            Assert.Same(delivery, parcel.TypeDelivery);
            Assert.Same(package, parcel.TypePackage);
        }

        [Fact]
        public void PoolHandsOutParcelsAndTakesThemBackThroughTheState()
        {
            var pool = Pool.Instance(2);
            var nabludatel = new CountNabludatel();
            pool.AddNabludatel(nabludatel);

            // The counts below assume this pool holds two parcels. After each take the observer
            // hears the remaining count (1, then 0), and a third take on the empty pool returns
            // null without a notification.
            Assert.Same(pool, Pool.Instance());
            Assert.NotNull(pool.GetParcel());
            IParcel parcel = pool.GetParcel();
            Assert.NotNull(parcel);
            Assert.Equal(0, pool.Count);
            Assert.Null(pool.GetParcel());
            Assert.Equal(new[] { 1, 0 }, nabludatel.Counts);

            parcel.TypeDelivery = new ByCar();
            parcel.TypePackage = new HardPackage();
            parcel.Status = StatusParcel.StatusParcelArrive;
            // Running the return state raises the count to 1 and reports it, clears every field,
            // resets the status and state, and makes this same parcel the next one handed out.
            parcel.State = new VozvratVPul(parcel);
            parcel.RunState();

            Assert.Equal(1, pool.Count);
            Assert.Equal(new[] { 1, 0, 1 }, nabludatel.Counts);
            Assert.Null(parcel.Place);
            Assert.Null(parcel.TypeDelivery);
            Assert.Null(parcel.TypePackage);
            Assert.Equal(StatusParcel.StatusParcelNotInit, parcel.Status);
            Assert.IsType<PustoeSostoyanie>(parcel.State);
            Assert.Same(parcel, pool.GetParcel());
        }

        [Fact]
        public void FactoriesAndBuilderCreateTheirParcels()
        {
            // Three creation routes cover the same three package kinds, but FactoryB yields a
            // normal package and FactoryC a light one.
            var factory = new Lab2_visual.Factory.Factory();
            Assert.IsType<HardPackage>(factory.CreateParcelWithPackage(TypePackage.Hard).TypePackage);
            Assert.IsType<LightPackage>(factory.CreateParcelWithPackage(TypePackage.Light).TypePackage);
            Assert.IsType<NormalPackage>(factory.CreateParcelWithPackage(TypePackage.Normal).TypePackage);

            Assert.IsType<HardPackage>(new HParcel().CreateParcel().TypePackage);
            Assert.IsType<LightPackage>(new LParcel().CreateParcel().TypePackage);
            Assert.IsType<NormalPackage>(new NParcel().CreateParcel().TypePackage);

            Assert.IsType<HardPackage>(new FactoryA().CreateParcel().TypePackage);
            Assert.IsType<NormalPackage>(new FactoryB().CreateParcel().TypePackage);
            Assert.IsType<LightPackage>(new FactoryC().CreateParcel().TypePackage);
            Assert.IsType<Mail>(new FactoryA().CreateMaile());
            Assert.IsType<Mail>(new FactoryB().CreateMaile());
            Assert.IsType<Mail>(new FactoryC().CreateMaile());

            // The Director drives the builder's steps, and the result has the fixed date
            // 2009-11-01.
            var builder = new HardParcel();
            new Director(builder).Construct();
            IParcel built = builder.GetResult();
            Assert.Equal(new DateTime(2009, 11, 1), built.TimeArrival);
            Assert.IsType<HardPackage>(built.TypePackage);
            Assert.IsType<ByAirplane>(built.TypeDelivery);

            // The indexer returns the same instance for repeated lookups of one key.
            var flyweights = new Lab2_visual.Prisposoblenec.Factory();
            Assert.Same(flyweights["Hard"], flyweights["Hard"]);
            Assert.IsType<LightPackage>(flyweights["Light"].TypePackage);
            Assert.NotSame(flyweights["Hard"], flyweights["Normal"]);
            Assert.Throws<OutOfMemoryException>(() => flyweights["Paper"]);
        }

        [Fact]
        public void AdapterReportsTheMansTime()
        {
            var time = new DateTime(2019, 7, 8);
            // The time comes from the wrapped CMan, so assigning TimeArrival leaves 2019-07-08 in
            // place.
            var adapter = new CAdapter(new CMan(time, "Москва", "Тверь"), null);

            Assert.Equal(time, adapter.TimeArrival);
            adapter.TimeArrival = new DateTime(2030, 1, 1);
            Assert.Equal(time, adapter.TimeArrival);
        }

        [Fact]
        public void ConsoleSurfaceDescribesTheParcel()
        {
            // The original writer is restored in finally even if drawing throws, so later output
            // does not land in this StringWriter.
            var old_out = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                var surface = new DrawingConsole();
                surface.DrawParcel(new HParcel().CreateParcel());
                surface.DrawParcel(new LParcel().CreateParcel());
                surface.DrawParcel(new NParcel().CreateParcel());
                surface.DrawParcel(new ManyParcels(1));
            }
            finally
            {
                Console.SetOut(old_out);
            }

            // Each drawn item writes two lines. The empty last element makes Join end with a
            // newline, matching the break after the final line.
            var expected = string.Join(Environment.NewLine,
                "Одна посылка.", "Хорошо упакованная посылка.",
                "Одна посылка.", "Посылка в лёгкой упаковке.",
                "Одна посылка.", "Посылка в нормальной упаковке.",
                "Много посылок.", "Неизвестная посылка.", "");
            Assert.Equal(expected, output.ToString());
        }
    }
}
