using System.Collections.Generic;
using Alchemy.Core.Enumerations;

namespace Alchemy.Core
{
    internal class ElementSchemeProvider
    {
        private static ElementSchemeProvider _instance;
        public static ElementSchemeProvider Instance
        {
            get
            {
                return _instance ?? (_instance = new ElementSchemeProvider());
            }
        }

        public ElementSchemeProvider()
        {
            AddScheme(new ElementScheme((ElementCode) 1,(ElementCode) 1, new[] { ElementCode.ocean }));
            AddScheme(new ElementScheme(ElementCode.earth, ElementCode.earth, new[]{ElementCode.pressure}));
            AddScheme(new ElementScheme(ElementCode.fire, ElementCode.earth, new[]{ElementCode.lava}));
            AddScheme(new ElementScheme(ElementCode.lava, ElementCode.earth, new[]{ElementCode.volcano}));
            AddScheme(new ElementScheme(ElementCode.volcano, ElementCode.pressure, new[]{ElementCode.lava, ElementCode.ash}));
            AddScheme(new ElementScheme(ElementCode.lava, ElementCode.air, new[]{ElementCode.stone}));
            AddScheme(new ElementScheme(ElementCode.stone, ElementCode.fire, new[]{ElementCode.metal}));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.air, new[]{ElementCode.wind}));
            AddScheme(new ElementScheme(ElementCode.earth, ElementCode.water, new[] { ElementCode.swamp }));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.fire, new[] { ElementCode.energy }));
            AddScheme(new ElementScheme(ElementCode.energy, ElementCode.ocean, new[] { ElementCode.life }));
            AddScheme(new ElementScheme(ElementCode.life, ElementCode.ocean, new[] { ElementCode.algae }));
            AddScheme(new ElementScheme(ElementCode.life, ElementCode.swamp, new[] { ElementCode.bacteria }));
            AddScheme(new ElementScheme(ElementCode.bacteria, ElementCode.swamp, new[] { ElementCode.worm, ElementCode.sulfur }));
            AddScheme(new ElementScheme(ElementCode.life, ElementCode.ash, new[] { ElementCode.ghost }));
            AddScheme(new ElementScheme(ElementCode.fire, ElementCode.water, new[] { ElementCode.steam }));
            AddScheme(new ElementScheme(ElementCode.stone, ElementCode.water, new[] { ElementCode.sand }));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.stone, new[] { ElementCode.sand }));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.earth, new[] { ElementCode.dust }));
            AddScheme(new ElementScheme(ElementCode.dust, ElementCode.dust, new[] { ElementCode.ash, ElementCode.ash }));
            AddScheme(new ElementScheme(ElementCode.ash, ElementCode.ash, new[] { ElementCode.dust, ElementCode.dust }));
            AddScheme(new ElementScheme(ElementCode.dust, ElementCode.fire, new[] { ElementCode.gunpowder }));
            AddScheme(new ElementScheme(ElementCode.dust, ElementCode.water, new[] { ElementCode.mud }));
            AddScheme(new ElementScheme(ElementCode.dust, ElementCode.life, new[] { ElementCode.mite }));
            AddScheme(new ElementScheme(ElementCode.dust, ElementCode.earth, new[] { ElementCode.dust }));
            AddScheme(new ElementScheme(ElementCode.life, ElementCode.sand, new[] { ElementCode.seed }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.swamp, new[] { ElementCode.clay }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.fire, new[] { ElementCode.glass }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.worm, new[] { ElementCode.snake }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.water, new[] { ElementCode.beach }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.ocean, new[] { ElementCode.beach }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.sand, new[] { ElementCode.desert }));
            AddScheme(new ElementScheme(ElementCode.pressure, ElementCode.sand, new[] { ElementCode.silicon }));
            AddScheme(new ElementScheme(ElementCode.sand, ElementCode.glass, new[] { ElementCode.hourglass }));
            AddScheme(new ElementScheme(ElementCode.sulfur, ElementCode.life, new[] { ElementCode.bacteria }));
            AddScheme(new ElementScheme(ElementCode.seed, ElementCode.earth, new[] { ElementCode.tree }));
            AddScheme(new ElementScheme(ElementCode.life, ElementCode.stone, new[] { ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.eggs, ElementCode.swamp, new[] { ElementCode.lizard }));
            AddScheme(new ElementScheme(ElementCode.lizard, ElementCode.earth, new[] { ElementCode.beast }));
            AddScheme(new ElementScheme(ElementCode.beast, ElementCode.tree, new[] { ElementCode.monkey }));
            AddScheme(new ElementScheme(ElementCode.monkey, ElementCode.earth, new[] { ElementCode.man }));
            AddScheme(new ElementScheme(ElementCode.beast, ElementCode.life, new[] { ElementCode.man }));
            AddScheme(new ElementScheme(ElementCode.tree, ElementCode.tree, new[] { ElementCode.grove }));
            AddScheme(new ElementScheme(ElementCode.grove, ElementCode.grove, new[] { ElementCode.forest }));
            AddScheme(new ElementScheme(ElementCode.man, ElementCode.metal, new[] { ElementCode.tool }));
            AddScheme(new ElementScheme(ElementCode.beast, ElementCode.man, new[] { ElementCode.livestock, ElementCode.man }));
            AddScheme(new ElementScheme(ElementCode.beast, ElementCode.forest, new[] { ElementCode.bear }));
            AddScheme(new ElementScheme(ElementCode.bear, ElementCode.tree, new[] { ElementCode.panda }));
            AddScheme(new ElementScheme(ElementCode.beast, ElementCode.water, new[] { ElementCode.shark }));
            AddScheme(new ElementScheme(ElementCode.air, ElementCode.eggs, new[] { ElementCode.bird }));
            AddScheme(new ElementScheme(ElementCode.eggs, ElementCode.fire, new[] { ElementCode.omelette }));
            AddScheme(new ElementScheme(ElementCode.eggs, ElementCode.sand, new[] { ElementCode.turtle }));
            AddScheme(new ElementScheme(ElementCode.turtle, ElementCode.desert, new[] { ElementCode.tortoise }));
            AddScheme(new ElementScheme(ElementCode.bird, ElementCode.bird, new[] { ElementCode.bird, ElementCode.bird, ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.lizard, ElementCode.lizard, new[] { ElementCode.lizard, ElementCode.lizard, ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.snake, ElementCode.snake, new[] { ElementCode.snake, ElementCode.snake, ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.eggs, ElementCode.water, new[] { ElementCode.fish }));
            AddScheme(new ElementScheme(ElementCode.fish, ElementCode.eggs, new[] { ElementCode.caviar }));
            AddScheme(new ElementScheme(ElementCode.earth, ElementCode.eggs, new[] { ElementCode.dinosaur }));
            AddScheme(new ElementScheme(ElementCode.dinosaur, ElementCode.dinosaur, new[] { ElementCode.dinosaur, ElementCode.dinosaur, ElementCode.eggs }));
            AddScheme(new ElementScheme(ElementCode.eggs, ElementCode.life, new[] { ElementCode.chicken }));
            AddScheme(new ElementScheme((ElementCode) 32, (ElementCode) 42, new[] { ElementCode.transistor }));
            AddScheme(new ElementScheme((ElementCode) 55, (ElementCode) 42, new[] { ElementCode.chip }));
            AddScheme(new ElementScheme((ElementCode) 56, (ElementCode) 42, new[] { ElementCode.computer }));
            AddScheme(new ElementScheme((ElementCode) 55, (ElementCode) 2, new[] { ElementCode.radio }));
            AddScheme(new ElementScheme((ElementCode) 58, (ElementCode) 58, new[] { ElementCode.radar }));
            AddScheme(new ElementScheme((ElementCode) 1, (ElementCode) 28, new[] { ElementCode.ice }));
            AddScheme(new ElementScheme((ElementCode) 60, (ElementCode) 44, new[] { ElementCode.polarbear }));
            AddScheme(new ElementScheme((ElementCode) 37, (ElementCode) 24, new[] { ElementCode.hippopotamus }));
            AddScheme(new ElementScheme((ElementCode) 11, (ElementCode) 11, new[] { ElementCode.storm }));
            AddScheme(new ElementScheme((ElementCode) 11, (ElementCode) 7, new[] { ElementCode.storm }));
            AddScheme(new ElementScheme((ElementCode) 2, (ElementCode) 20, new[] { ElementCode.cloud }));
            AddScheme(new ElementScheme((ElementCode) 2, (ElementCode) 65, new[] { ElementCode.sky }));
            AddScheme(new ElementScheme((ElementCode) 65, (ElementCode) 65, new[] { ElementCode.sky }));
            AddScheme(new ElementScheme((ElementCode) 65, (ElementCode) 13, new[] { ElementCode.storm }));
            AddScheme(new ElementScheme((ElementCode) 64, (ElementCode) 13, new[] { ElementCode.tornado }));
            AddScheme(new ElementScheme((ElementCode) 64, (ElementCode) 64, new[] { ElementCode.tornado }));
            AddScheme(new ElementScheme((ElementCode) 65, (ElementCode) 1, new[] { ElementCode.rain }));
            AddScheme(new ElementScheme((ElementCode) 65, (ElementCode) 60, new[] { ElementCode.snow }));
            AddScheme(new ElementScheme((ElementCode) 13, (ElementCode) 10, new[] { ElementCode.electricity }));
            AddScheme(new ElementScheme((ElementCode) 64, (ElementCode) 70, new[] { ElementCode.thunderstorm }));
            AddScheme(new ElementScheme((ElementCode) 68, (ElementCode) 1, new[] { ElementCode.rain }));
            AddScheme(new ElementScheme((ElementCode) 70, (ElementCode) 28, new[] { ElementCode.lightbulb }));
            AddScheme(new ElementScheme((ElementCode) 71, (ElementCode) 70, new[] { ElementCode.light }));
            AddScheme(new ElementScheme((ElementCode) 72, (ElementCode) 67, new[] { ElementCode.rainbow }));
            AddScheme(new ElementScheme((ElementCode) 66, (ElementCode) 72, new[] { ElementCode.sun }));
            AddScheme(new ElementScheme((ElementCode) 47, (ElementCode) 60, new[] { ElementCode.penguin }));
            AddScheme(new ElementScheme((ElementCode) 27, (ElementCode) 0, new[] { ElementCode.brick }));
            AddScheme(new ElementScheme((ElementCode) 3, (ElementCode) 17, new[] { ElementCode.beetle }));
            AddScheme(new ElementScheme((ElementCode) 3, (ElementCode) 15, new[] { ElementCode.mushroom }));
            AddScheme(new ElementScheme((ElementCode) 1, (ElementCode) 26, new[] { ElementCode.flower }));
            AddScheme(new ElementScheme((ElementCode) 79, (ElementCode) 34, new[] { ElementCode.fruit }));
            AddScheme(new ElementScheme((ElementCode) 80, (ElementCode) 1, new[] { ElementCode.watermelon }));
            AddScheme(new ElementScheme((ElementCode) 9, (ElementCode) 66, new[] { ElementCode.moon }));
            AddScheme(new ElementScheme((ElementCode) 83, (ElementCode) 83, new[] { ElementCode.solarsystem }));
            AddScheme(new ElementScheme((ElementCode) 84, (ElementCode) 84, new[] { ElementCode.galaxy }));
            AddScheme(new ElementScheme((ElementCode) 74, (ElementCode) 74, new[] { ElementCode.galaxy }));
            AddScheme(new ElementScheme((ElementCode) 85, (ElementCode) 85, new[] { ElementCode.universe }));
            AddScheme(new ElementScheme((ElementCode) 2, (ElementCode) 17, new[] { ElementCode.butterfly }));
            AddScheme(new ElementScheme((ElementCode) 49, (ElementCode) 49, new[] { ElementCode.turtle, ElementCode.turtle, ElementCode.eggs }));
            AddScheme(new ElementScheme((ElementCode) 50, (ElementCode) 50, new[] { ElementCode.tortoise, ElementCode.tortoise, ElementCode.eggs }));
            AddScheme(new ElementScheme((ElementCode) 77, (ElementCode) 2, new[] { ElementCode.fly }));
            AddScheme(new ElementScheme((ElementCode) 53, (ElementCode) 4, new[] { ElementCode.plesiosaur }));
            AddScheme(new ElementScheme((ElementCode) 53, (ElementCode) 2, new[] { ElementCode.pterosaur }));
            AddScheme(new ElementScheme((ElementCode) 53, (ElementCode) 0, new[] { ElementCode.dragon }));
            AddScheme(new ElementScheme((ElementCode) 92, (ElementCode) 88, new[] { ElementCode.dragonfly }));
            AddScheme(new ElementScheme((ElementCode) 92, (ElementCode) 39, new[] { ElementCode.ash }));
            AddScheme(new ElementScheme((ElementCode) 37, (ElementCode) 3, new[] { ElementCode.tiger }));
            AddScheme(new ElementScheme((ElementCode) 66, (ElementCode) 71, new[] { ElementCode.star }));
            AddScheme(new ElementScheme((ElementCode) 94, (ElementCode) 51, new[] { ElementCode.starfish }));
            AddScheme(new ElementScheme((ElementCode) 10, (ElementCode) 42, new[] { ElementCode.arm, ElementCode.knife, ElementCode.tool }));
            AddScheme(new ElementScheme((ElementCode) 96, (ElementCode) 39, new[] { ElementCode.hunter }));
            AddScheme(new ElementScheme((ElementCode) 99, (ElementCode) 96, new[] { ElementCode.warrior }));
            AddScheme(new ElementScheme((ElementCode) 96, (ElementCode) 23, new[] { ElementCode.firearm }));
            AddScheme(new ElementScheme((ElementCode) 98, (ElementCode) 100, new[] { ElementCode.soldier }));
            AddScheme(new ElementScheme((ElementCode) 31, (ElementCode) 34, new[] { ElementCode.cactus }));
            AddScheme(new ElementScheme((ElementCode) 99, (ElementCode) 51, new[] { ElementCode.fisherman }));
            AddScheme(new ElementScheme((ElementCode) 29, (ElementCode) 42, new[] { ElementCode.poison }));
            AddScheme(new ElementScheme((ElementCode) 78, (ElementCode) 42, new[] { ElementCode.poison }));
            AddScheme(new ElementScheme((ElementCode) 78, (ElementCode) 15, new[] { ElementCode.lichen }));
            AddScheme(new ElementScheme((ElementCode) 78, (ElementCode) 16, new[] { ElementCode.lichen }));
            AddScheme(new ElementScheme((ElementCode) 104, (ElementCode) 39, new[] { ElementCode.corpse }));
            AddScheme(new ElementScheme((ElementCode) 104, (ElementCode) 51, new[] { ElementCode.fugu }));
            AddScheme(new ElementScheme((ElementCode) 104, (ElementCode) 96, new[] { ElementCode.poisonedweapon }));
            AddScheme(new ElementScheme((ElementCode) 112, (ElementCode) 39, new[] { ElementCode.assassin }));
            AddScheme(new ElementScheme((ElementCode) 16, (ElementCode) 1, new[] { ElementCode.plankton }));
            AddScheme(new ElementScheme((ElementCode) 51, (ElementCode) 113, new[] { ElementCode.whale }));
            AddScheme(new ElementScheme((ElementCode) 113, (ElementCode) 9, new[] { ElementCode.shell }));
            AddScheme(new ElementScheme((ElementCode) 115, (ElementCode) 9, new[] { ElementCode.limestone }));
            AddScheme(new ElementScheme((ElementCode) 21, (ElementCode) 115, new[] { ElementCode.pearl }));
            AddScheme(new ElementScheme((ElementCode) 115, (ElementCode) 17, new[] { ElementCode.snail }));
            AddScheme(new ElementScheme((ElementCode) 116, (ElementCode) 0, new[] { ElementCode.lime }));
            AddScheme(new ElementScheme((ElementCode) 116, (ElementCode) 27, new[] { ElementCode.cement }));
            AddScheme(new ElementScheme((ElementCode) 120, (ElementCode) 1, new[] { ElementCode.concrete }));
            AddScheme(new ElementScheme((ElementCode) 78, (ElementCode) 24, new[] { ElementCode.mold, ElementCode.yeast }));
            AddScheme(new ElementScheme((ElementCode) 122, (ElementCode) 132, new[] { ElementCode.cheese }));
            AddScheme(new ElementScheme((ElementCode) 123, (ElementCode) 37, new[] { ElementCode.mouse }));
            AddScheme(new ElementScheme((ElementCode) 124, (ElementCode) 99, new[] { ElementCode.cat }));
            AddScheme(new ElementScheme((ElementCode) 124, (ElementCode) 125, new[] { ElementCode.tomandjerry }));
            AddScheme(new ElementScheme((ElementCode) 123, (ElementCode) 0, new[] { ElementCode.fondue }));
            AddScheme(new ElementScheme((ElementCode) 12, (ElementCode) 15, new[] { ElementCode.moss }));
            AddScheme(new ElementScheme((ElementCode) 128, (ElementCode) 12, new[] { ElementCode.fern }));
            AddScheme(new ElementScheme((ElementCode) 129, (ElementCode) 3, new[] { ElementCode.fossil }));
            AddScheme(new ElementScheme((ElementCode) 122, (ElementCode) 3, new[] { ElementCode.moss }));
            AddScheme(new ElementScheme((ElementCode) 128, (ElementCode) 3, new[] { ElementCode.grass }));
            AddScheme(new ElementScheme((ElementCode) 131, (ElementCode) 131, new[] { ElementCode.seed }));
            AddScheme(new ElementScheme((ElementCode) 131, (ElementCode) 43, new[] { ElementCode.livestock, ElementCode.milk, ElementCode.manure }));
            AddScheme(new ElementScheme((ElementCode) 132, (ElementCode) 16, new[] { ElementCode.yogurt }));
            AddScheme(new ElementScheme((ElementCode) 2, (ElementCode) 16, new[] { ElementCode.flu }));
            AddScheme(new ElementScheme((ElementCode) 2, (ElementCode) 70, new[] { ElementCode.ozone }));
            AddScheme(new ElementScheme((ElementCode) 47, (ElementCode) 10, new[] { ElementCode.airplane }));
            AddScheme(new ElementScheme((ElementCode) 3, (ElementCode) 42, new[] { ElementCode.arable }));
            AddScheme(new ElementScheme((ElementCode) 3, (ElementCode) 113, new[] { ElementCode.worm }));
            AddScheme(new ElementScheme((ElementCode) 87, (ElementCode) 3, new[] { ElementCode.fossil }));
            AddScheme(new ElementScheme((ElementCode) 53, (ElementCode) 3, new[] { ElementCode.fossil }));
            AddScheme(new ElementScheme((ElementCode) 91, (ElementCode) 3, new[] { ElementCode.fossil }));
            AddScheme(new ElementScheme((ElementCode) 20, (ElementCode) 3, new[] { ElementCode.geyser }));
            AddScheme(new ElementScheme((ElementCode) 138, (ElementCode) 26, new[] { ElementCode.wheat }));
            AddScheme(new ElementScheme((ElementCode) 140, (ElementCode) 42, new[] { ElementCode.flour }));
            AddScheme(new ElementScheme((ElementCode) 141, (ElementCode) 1, new[] { ElementCode.dough }));
            AddScheme(new ElementScheme((ElementCode) 142, (ElementCode) 0, new[] { ElementCode.bread }));
            AddScheme(new ElementScheme((ElementCode) 142, (ElementCode) 123, new[] { ElementCode.pizza }));
            AddScheme(new ElementScheme((ElementCode) 142, (ElementCode) 80, new[] { ElementCode.pie }));
            AddScheme(new ElementScheme((ElementCode) 130, (ElementCode) 7, new[] { ElementCode.kerogen }));
            AddScheme(new ElementScheme((ElementCode) 146, (ElementCode) 7, new[] { ElementCode.bitumen }));
            AddScheme(new ElementScheme((ElementCode) 147, (ElementCode) 7, new[] { ElementCode.petroleum }));
            AddScheme(new ElementScheme((ElementCode) 148, (ElementCode) 7, new[] { ElementCode.gasoline }));
            AddScheme(new ElementScheme((ElementCode) 77, (ElementCode) 21, new[] { ElementCode.scorpion }));
            AddScheme(new ElementScheme((ElementCode) 150, (ElementCode) 42, new[] { ElementCode.poison, ElementCode.tool }));
            AddScheme(new ElementScheme((ElementCode) 150, (ElementCode) 150, new[] { ElementCode.scorpion, ElementCode.scorpion, ElementCode.eggs }));
            AddScheme(new ElementScheme((ElementCode) 77, (ElementCode) 102, new[] { ElementCode.cochineal }));
            AddScheme(new ElementScheme((ElementCode) 151, (ElementCode) 0, new[] { ElementCode.carmine }));
            AddScheme(new ElementScheme((ElementCode) 77, (ElementCode) 133, new[] { ElementCode.scarab }));
            AddScheme(new ElementScheme((ElementCode) 77, (ElementCode) 77, new[] { ElementCode.thebeatles }));
            AddScheme(new ElementScheme((ElementCode) 42, (ElementCode) 34, new[] { ElementCode.wood, ElementCode.tool }));
            AddScheme(new ElementScheme((ElementCode) 42, (ElementCode) 41, new[] { ElementCode.wood, ElementCode.tool }));
            AddScheme(new ElementScheme((ElementCode) 42, (ElementCode) 171, new[] { ElementCode.wheel }));
            AddScheme(new ElementScheme((ElementCode) 155, (ElementCode) 155, new[] { ElementCode.bicycle }));
            AddScheme(new ElementScheme((ElementCode) 155, (ElementCode) 171, new[] { ElementCode.wagon }));
            AddScheme(new ElementScheme((ElementCode) 0, (ElementCode) 171, new[] { ElementCode.ash, ElementCode.coal }));
            AddScheme(new ElementScheme((ElementCode) 0, (ElementCode) 34, new[] { ElementCode.ash, ElementCode.ash, ElementCode.coal }));
            AddScheme(new ElementScheme((ElementCode) 158, (ElementCode) 0, new[] { ElementCode.energy }));
            AddScheme(new ElementScheme((ElementCode) 158, (ElementCode) 7, new[] { ElementCode.uncutdiamond }));
            AddScheme(new ElementScheme((ElementCode) 159, (ElementCode) 42, new[] { ElementCode.diamond }));
            AddScheme(new ElementScheme((ElementCode) 158, (ElementCode) 161, new[] { ElementCode.steamengine }));
            AddScheme(new ElementScheme((ElementCode) 10, (ElementCode) 20, new[] { ElementCode.boiler }));
            AddScheme(new ElementScheme((ElementCode) 161, (ElementCode) 20, new[] { ElementCode.pressure }));
            AddScheme(new ElementScheme((ElementCode) 157, (ElementCode) 162, new[] { ElementCode.locomotive }));
            AddScheme(new ElementScheme((ElementCode) 162, (ElementCode) 149, new[] { ElementCode.engine }));
            AddScheme(new ElementScheme((ElementCode) 157, (ElementCode) 163, new[] { ElementCode.car }));
            AddScheme(new ElementScheme((ElementCode) 156, (ElementCode) 163, new[] { ElementCode.motorcycle }));
            AddScheme(new ElementScheme((ElementCode) 168, (ElementCode) 163, new[] { ElementCode.motorboat }));
            AddScheme(new ElementScheme((ElementCode) 1, (ElementCode) 171, new[] { ElementCode.boat }));
            AddScheme(new ElementScheme((ElementCode) 171, (ElementCode) 168, new[] { ElementCode.woodenship }));
            AddScheme(new ElementScheme((ElementCode) 169, (ElementCode) 162, new[] { ElementCode.steamer }));
            AddScheme(new ElementScheme((ElementCode) 106, (ElementCode) 171, new[] { ElementCode.coffin }));
            AddScheme(new ElementScheme((ElementCode) 171, (ElementCode) 14, new[] { ElementCode.pinocchio }));
            AddScheme(new ElementScheme((ElementCode) 3, (ElementCode) 171, new[] { ElementCode.grape }));
            AddScheme(new ElementScheme((ElementCode) 80, (ElementCode) 16, new[] { ElementCode.alcohol }));
            AddScheme(new ElementScheme((ElementCode) 176, (ElementCode) 174, new[] { ElementCode.wine }));
            AddScheme(new ElementScheme((ElementCode) 176, (ElementCode) 143, new[] { ElementCode.beer }));
            AddScheme(new ElementScheme((ElementCode) 176, (ElementCode) 17, new[] { ElementCode.tequila }));
            AddScheme(new ElementScheme((ElementCode) 176, (ElementCode) 79, new[] { ElementCode.perfume }));
            AddScheme(new ElementScheme((ElementCode) 176, (ElementCode) 1, new[] { ElementCode.vodka }));
            AddScheme(new ElementScheme((ElementCode) 175, (ElementCode) 140, new[] { ElementCode.alcohol }));
            AddScheme(new ElementScheme((ElementCode) 171, (ElementCode) 7, new[] { ElementCode.paper }));
            AddScheme(new ElementScheme((ElementCode) 39, (ElementCode) 182, new[] { ElementCode.book }));
            AddScheme(new ElementScheme((ElementCode) 183, (ElementCode) 183, new[] { ElementCode.library }));
            AddScheme(new ElementScheme((ElementCode) 183, (ElementCode) 0, new[] { ElementCode.ash }));
            AddScheme(new ElementScheme((ElementCode) 39, (ElementCode) 9, new[] { ElementCode.hut }));
            AddScheme(new ElementScheme((ElementCode) 76, (ElementCode) 121, new[] { ElementCode.house }));
            AddScheme(new ElementScheme((ElementCode) 186, (ElementCode) 121, new[] { ElementCode.skyscraper }));
            AddScheme(new ElementScheme((ElementCode) 187, (ElementCode) 187, new[] { ElementCode.city }));
            AddScheme(new ElementScheme((ElementCode) 188, (ElementCode) 188, new[] { ElementCode.country }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 189, new[] { ElementCode.continent }));
            AddScheme(new ElementScheme((ElementCode) 190, (ElementCode) 4, new[] { ElementCode.planet }));
            AddScheme(new ElementScheme((ElementCode) 83, (ElementCode) 74, new[] { ElementCode.solarsystem }));
            AddScheme(new ElementScheme((ElementCode) 14, (ElementCode) 33, new[] { ElementCode.time }));
            AddScheme(new ElementScheme((ElementCode) 191, (ElementCode) 39, new[] { ElementCode.oldman }));
            AddScheme(new ElementScheme((ElementCode) 34, (ElementCode) 71, new[] { ElementCode.christmastree }));
            AddScheme(new ElementScheme((ElementCode) 193, (ElementCode) 192, new[] { ElementCode.santaclaus }));
            AddScheme(new ElementScheme((ElementCode) 39, (ElementCode) 69, new[] { ElementCode.snowman }));
            AddScheme(new ElementScheme((ElementCode) 39, (ElementCode) 184, new[] { ElementCode.scientist }));
            AddScheme(new ElementScheme((ElementCode) 196, (ElementCode) 122, new[] { ElementCode.penicillin }));
            AddScheme(new ElementScheme((ElementCode) 43, (ElementCode) 39, new[] { ElementCode.man, ElementCode.meat, ElementCode.milk, ElementCode.wool }));
            AddScheme(new ElementScheme((ElementCode) 198, (ElementCode) 0, new[] { ElementCode.barbeque }));
            AddScheme(new ElementScheme((ElementCode) 199, (ElementCode) 42, new[] { ElementCode.cloth }));
            AddScheme(new ElementScheme((ElementCode) 200, (ElementCode) 42, new[] { ElementCode.clothing }));
            AddScheme(new ElementScheme((ElementCode) 202, (ElementCode) 202, new[] { ElementCode.scissors }));
            AddScheme(new ElementScheme((ElementCode) 1, (ElementCode) 70, new[] { ElementCode.hydrogen, ElementCode.oxygen }));
            AddScheme(new ElementScheme((ElementCode) 205, (ElementCode) 39, new[] { ElementCode.co2 }));
            AddScheme(new ElementScheme((ElementCode) 206, (ElementCode) 1, new[] { ElementCode.sodawater }));
            AddScheme(new ElementScheme((ElementCode) 207, (ElementCode) 152, new[] { ElementCode.cocacola }));
            AddScheme(new ElementScheme((ElementCode) 54, (ElementCode) 54, new[] { ElementCode.chicken, ElementCode.chicken, ElementCode.eggs }));
            AddScheme(new ElementScheme((ElementCode) 106, (ElementCode) 182, new[] { ElementCode.mummy }));
            AddScheme(new ElementScheme((ElementCode) 116, (ElementCode) 116, new[] { ElementCode.pyramid }));
            AddScheme(new ElementScheme((ElementCode) 211, (ElementCode) 39, new[] { ElementCode.pharaoh }));
            AddScheme(new ElementScheme((ElementCode) 106, (ElementCode) 0, new[] { ElementCode.ash }));
            AddScheme(new ElementScheme((ElementCode) 106, (ElementCode) 14, new[] { ElementCode.zombie }));
            AddScheme(new ElementScheme((ElementCode) 106, (ElementCode) 13, new[] { ElementCode.zombie }));
            AddScheme(new ElementScheme((ElementCode) 106, (ElementCode) 70, new[] { ElementCode.frankenstein }));
            AddScheme(new ElementScheme((ElementCode) 3, (ElementCode) 106, new[] { ElementCode.grave }));
            AddScheme(new ElementScheme((ElementCode) 216, (ElementCode) 216, new[] { ElementCode.cemetery }));
            AddScheme(new ElementScheme((ElementCode) 108, (ElementCode) 39, new[] { ElementCode.assassin, ElementCode.corpse }));
            AddScheme(new ElementScheme((ElementCode) 108, (ElementCode) 108, new[] { ElementCode.corpse, ElementCode.corpse }));
            AddScheme(new ElementScheme((ElementCode) 39, (ElementCode) 100, new[] { ElementCode.blood, ElementCode.corpse, ElementCode.warrior }));
            AddScheme(new ElementScheme((ElementCode) 172, (ElementCode) 3, new[] { ElementCode.grave }));
            AddScheme(new ElementScheme((ElementCode) 200, (ElementCode) 168, new[] { ElementCode.sailboat }));
            AddScheme(new ElementScheme((ElementCode) 39, (ElementCode) 135, new[] { ElementCode.sick }));
            AddScheme(new ElementScheme((ElementCode) 220, (ElementCode) 197, new[] { ElementCode.man }));
            AddScheme(new ElementScheme((ElementCode) 186, (ElementCode) 220, new[] { ElementCode.hospital }));
            AddScheme(new ElementScheme((ElementCode) 186, (ElementCode) 130, new[] { ElementCode.museum }));
            AddScheme(new ElementScheme((ElementCode) 186, (ElementCode) 178, new[] { ElementCode.bar }));
            AddScheme(new ElementScheme((ElementCode) 186, (ElementCode) 179, new[] { ElementCode.bar }));
            AddScheme(new ElementScheme((ElementCode) 222, (ElementCode) 37, new[] { ElementCode.zoo }));
            AddScheme(new ElementScheme((ElementCode) 47, (ElementCode) 99, new[] { ElementCode.feather, ElementCode.meat, ElementCode.hunter }));
            AddScheme(new ElementScheme((ElementCode) 225, (ElementCode) 200, new[] { ElementCode.pillow }));
            AddScheme(new ElementScheme((ElementCode) 124, (ElementCode) 2, new[] { ElementCode.bat }));
            AddScheme(new ElementScheme((ElementCode) 228, (ElementCode) 39, new[] { ElementCode.batman }));
            AddScheme(new ElementScheme((ElementCode) 218, (ElementCode) 39, new[] { ElementCode.vampire }));
            AddScheme(new ElementScheme((ElementCode) 39, (ElementCode) 230, new[] { ElementCode.vampire, ElementCode.vampire }));
            AddScheme(new ElementScheme((ElementCode) 37, (ElementCode) 230, new[] { ElementCode.werewolf }));
            AddScheme(new ElementScheme((ElementCode) 47, (ElementCode) 230, new[] { ElementCode.bat }));
            AddScheme(new ElementScheme((ElementCode) 74, (ElementCode) 230, new[] { ElementCode.sun, ElementCode.ash }));
            AddScheme(new ElementScheme((ElementCode) 39, (ElementCode) 39, new[] { ElementCode.sex }));
            AddScheme(new ElementScheme((ElementCode) 233, (ElementCode) 188, new[] { ElementCode.sexandthecity }));
            AddScheme(new ElementScheme((ElementCode) 233, (ElementCode) 183, new[] { ElementCode.kamasutra }));
            AddScheme(new ElementScheme((ElementCode) 235, (ElementCode) 39, new[] { ElementCode.sex }));
            AddScheme(new ElementScheme((ElementCode) 100, (ElementCode) 157, new[] { ElementCode.chariot }));
            AddScheme(new ElementScheme((ElementCode) 66, (ElementCode) 236, new[] { ElementCode.sun }));
            AddScheme(new ElementScheme((ElementCode) 131, (ElementCode) 80, new[] { ElementCode.berry }));
            AddScheme(new ElementScheme((ElementCode) 54, (ElementCode) 185, new[] { ElementCode.hencoop }));
            AddScheme(new ElementScheme((ElementCode) 54, (ElementCode) 135, new[] { ElementCode.avianflu }));
            AddScheme(new ElementScheme((ElementCode) 24, (ElementCode) 43, new[] { ElementCode.pig }));
            AddScheme(new ElementScheme((ElementCode) 240, (ElementCode) 135, new[] { ElementCode.swineflu }));
            AddScheme(new ElementScheme((ElementCode) 240, (ElementCode) 0, new[] { ElementCode.bacon }));
            AddScheme(new ElementScheme((ElementCode) 240, (ElementCode) 39, new[] { ElementCode.fat, ElementCode.meat, ElementCode.man }));
            AddScheme(new ElementScheme((ElementCode) 8, (ElementCode) 251, new[] { ElementCode.soap }));
            AddScheme(new ElementScheme((ElementCode) 41, (ElementCode) 67, new[] { ElementCode.jungle }));
            AddScheme(new ElementScheme((ElementCode) 244, (ElementCode) 183, new[] { ElementCode.junglebook }));
            AddScheme(new ElementScheme((ElementCode) 92, (ElementCode) 100, new[] { ElementCode.hero, ElementCode.blood }));
            AddScheme(new ElementScheme((ElementCode) 246, (ElementCode) 41, new[] { ElementCode.robinhood }));
            AddScheme(new ElementScheme((ElementCode) 165, (ElementCode) 4, new[] { ElementCode.submarine }));
            AddScheme(new ElementScheme((ElementCode) 4, (ElementCode) 9, new[] { ElementCode.island }));
            AddScheme(new ElementScheme((ElementCode) 137, (ElementCode) 39, new[] { ElementCode.pilot }));
            AddScheme(new ElementScheme((ElementCode) 169, (ElementCode) 39, new[] { ElementCode.captain }));
            AddScheme(new ElementScheme((ElementCode) 170, (ElementCode) 39, new[] { ElementCode.captain }));
            AddScheme(new ElementScheme((ElementCode) 248, (ElementCode) 253, new[] { ElementCode.captainnemo }));
            AddScheme(new ElementScheme((ElementCode) 169, (ElementCode) 108, new[] { ElementCode.pirate }));
            AddScheme(new ElementScheme((ElementCode) 254, (ElementCode) 169, new[] { ElementCode.pirateship }));
            AddScheme(new ElementScheme((ElementCode) 254, (ElementCode) 250, new[] { ElementCode.treasure }));
            AddScheme(new ElementScheme((ElementCode) 143, (ElementCode) 198, new[] { ElementCode.sandwich }));
            AddScheme(new ElementScheme((ElementCode) 143, (ElementCode) 209, new[] { ElementCode.sandwich }));
            AddScheme(new ElementScheme((ElementCode) 258, (ElementCode) 208, new[] { ElementCode.mcdonalds }));
            AddScheme(new ElementScheme((ElementCode) 247, (ElementCode) 96, new[] { ElementCode.bow }));
            AddScheme(new ElementScheme((ElementCode) 260, (ElementCode) 67, new[] { ElementCode.rainbow }));
            AddScheme(new ElementScheme((ElementCode) 76, (ElementCode) 1, new[] { ElementCode.dam }));
            AddScheme(new ElementScheme((ElementCode) 261, (ElementCode) 37, new[] { ElementCode.beaver }));
            AddScheme(new ElementScheme((ElementCode) 262, (ElementCode) 171, new[] { ElementCode.dam }));
            AddScheme(new ElementScheme((ElementCode) 262, (ElementCode) 34, new[] { ElementCode.dam }));
            AddScheme(new ElementScheme((ElementCode) 206, (ElementCode) 177, new[] { ElementCode.champagne }));
            AddScheme(new ElementScheme((ElementCode) 177, (ElementCode) 207, new[] { ElementCode.champagne }));
            AddScheme(new ElementScheme((ElementCode) 27, (ElementCode) 39, new[] { ElementCode.ceramics }));
            AddScheme(new ElementScheme((ElementCode) 19, (ElementCode) 13, new[] { ElementCode.ectoplasm }));
            AddScheme(new ElementScheme((ElementCode) 131, (ElementCode) 12, new[] { ElementCode.reed }));
            AddScheme(new ElementScheme((ElementCode) 266, (ElementCode) 42, new[] { ElementCode.paper }));
            AddScheme(new ElementScheme((ElementCode) 0, (ElementCode) 131, new[] { ElementCode.tobacco }));
            AddScheme(new ElementScheme((ElementCode) 267, (ElementCode) 0, new[] { ElementCode.ash, ElementCode.smoke }));
            AddScheme(new ElementScheme((ElementCode) 267, (ElementCode) 182, new[] { ElementCode.cigarettes }));
            AddScheme(new ElementScheme((ElementCode) 268, (ElementCode) 39, new[] { ElementCode.cancer }));
            AddScheme(new ElementScheme((ElementCode) 268, (ElementCode) 0, new[] { ElementCode.ash, ElementCode.smoke }));
            AddScheme(new ElementScheme((ElementCode) 196, (ElementCode) 10, new[] { ElementCode.alchemist }));
            AddScheme(new ElementScheme((ElementCode) 271, (ElementCode) 10, new[] { ElementCode.gold }));
            AddScheme(new ElementScheme((ElementCode) 58, (ElementCode) 13, new[] { ElementCode.radioactivity }));
            AddScheme(new ElementScheme((ElementCode) 273, (ElementCode) 3, new[] { ElementCode.uranium }));
            AddScheme(new ElementScheme((ElementCode) 274, (ElementCode) 196, new[] { ElementCode.plutonium }));
            AddScheme(new ElementScheme((ElementCode) 275, (ElementCode) 96, new[] { ElementCode.abomb }));
            AddScheme(new ElementScheme((ElementCode) 276, (ElementCode) 204, new[] { ElementCode.hbomb }));
            AddScheme(new ElementScheme((ElementCode) 272, (ElementCode) 272, new[] { ElementCode.treasure }));
            AddScheme(new ElementScheme((ElementCode) 85, (ElementCode) 14, new[] { ElementCode.alien }));
            AddScheme(new ElementScheme((ElementCode) 84, (ElementCode) 14, new[] { ElementCode.alien }));
            AddScheme(new ElementScheme((ElementCode) 94, (ElementCode) 137, new[] { ElementCode.starship }));
            AddScheme(new ElementScheme((ElementCode) 94, (ElementCode) 191, new[] { ElementCode.supernova }));
            AddScheme(new ElementScheme((ElementCode) 23, (ElementCode) 0, new[] { ElementCode.explosion, ElementCode.smoke }));
            AddScheme(new ElementScheme((ElementCode) 149, (ElementCode) 0, new[] { ElementCode.explosion }));
            AddScheme(new ElementScheme((ElementCode) 282, (ElementCode) 299, new[] { ElementCode.blackhole }));
            AddScheme(new ElementScheme((ElementCode) 283, (ElementCode) 72, new[] { ElementCode.blackhole, ElementCode.vacuum }));
            AddScheme(new ElementScheme((ElementCode) 283, (ElementCode) 94, new[] { ElementCode.blackhole, ElementCode.vacuum }));
            AddScheme(new ElementScheme((ElementCode) 283, (ElementCode) 74, new[] { ElementCode.blackhole, ElementCode.vacuum }));
            AddScheme(new ElementScheme((ElementCode) 283, (ElementCode) 84, new[] { ElementCode.blackhole, ElementCode.vacuum }));
            AddScheme(new ElementScheme((ElementCode) 283, (ElementCode) 85, new[] { ElementCode.blackhole, ElementCode.vacuum }));
            AddScheme(new ElementScheme((ElementCode) 285, (ElementCode) 299, new[] { ElementCode.bigbang }));
            AddScheme(new ElementScheme((ElementCode) 39, (ElementCode) 71, new[] { ElementCode.idea }));
            AddScheme(new ElementScheme((ElementCode) 283, (ElementCode) 196, new[] { ElementCode.hawking }));
            AddScheme(new ElementScheme((ElementCode) 86, (ElementCode) 196, new[] { ElementCode.einstein }));
            AddScheme(new ElementScheme((ElementCode) 290, (ElementCode) 288, new[] { ElementCode.relativitytheory }));
            AddScheme(new ElementScheme((ElementCode) 72, (ElementCode) 28, new[] { ElementCode.lamp }));
            AddScheme(new ElementScheme((ElementCode) 292, (ElementCode) 5, new[] { ElementCode.lavalamp }));
            AddScheme(new ElementScheme((ElementCode) 292, (ElementCode) 19, new[] { ElementCode.genie }));
            AddScheme(new ElementScheme((ElementCode) 108, (ElementCode) 191, new[] { ElementCode.prisoner }));
            AddScheme(new ElementScheme((ElementCode) 14, (ElementCode) 116, new[] { ElementCode.coral }));
            AddScheme(new ElementScheme((ElementCode) 77, (ElementCode) 165, new[] { ElementCode.vwbeetle }));
            AddScheme(new ElementScheme((ElementCode) 0, (ElementCode) 143, new[] { ElementCode.toast }));
            AddScheme(new ElementScheme((ElementCode) 78, (ElementCode) 14, new[] { ElementCode.oneupmushroom }));
            AddScheme(new ElementScheme((ElementCode) 300, (ElementCode) 39, new[] { ElementCode.mario }));
            AddScheme(new ElementScheme((ElementCode) 301, (ElementCode) 53, new[] { ElementCode.yoshi }));
            AddScheme(new ElementScheme((ElementCode) 300, (ElementCode) 53, new[] { ElementCode.yoshi }));
            AddScheme(new ElementScheme((ElementCode) 302, (ElementCode) 35, new[] { ElementCode.yoshiegg }));
            AddScheme(new ElementScheme((ElementCode) 302, (ElementCode) 301, new[] { ElementCode.team }));
            AddScheme(new ElementScheme((ElementCode) 301, (ElementCode) 304, new[] { ElementCode.luigi }));
            AddScheme(new ElementScheme((ElementCode) 218, (ElementCode) 17, new[] { ElementCode.leach }));
            AddScheme(new ElementScheme((ElementCode) 0, (ElementCode) 14, new[] { ElementCode.fireelemental }));
            AddScheme(new ElementScheme((ElementCode) 25, (ElementCode) 3, new[] { ElementCode.ant }));
            AddScheme(new ElementScheme((ElementCode) 313, (ElementCode) 171, new[] { ElementCode.termite }));
            AddScheme(new ElementScheme((ElementCode) 313, (ElementCode) 314, new[] { ElementCode.insects }));
            AddScheme(new ElementScheme((ElementCode) 315, (ElementCode) 2, new[] { ElementCode.mosquito }));
            AddScheme(new ElementScheme((ElementCode) 315, (ElementCode) 244, new[] { ElementCode.mantis }));
            AddScheme(new ElementScheme((ElementCode) 186, (ElementCode) 314, new[] { ElementCode.infestation }));
            AddScheme(new ElementScheme((ElementCode) 57, (ElementCode) 14, new[] { ElementCode.robot }));
            AddScheme(new ElementScheme((ElementCode) 152, (ElementCode) 1, new[] { ElementCode.paint }));
            AddScheme(new ElementScheme((ElementCode) 35, (ElementCode) 160, new[] { ElementCode.fabergeegg }));
            AddScheme(new ElementScheme((ElementCode) 35, (ElementCode) 331, new[] { ElementCode.easteregg }));
            AddScheme(new ElementScheme((ElementCode) 72, (ElementCode) 186, new[] { ElementCode.lighthouse }));
            AddScheme(new ElementScheme((ElementCode) 36, (ElementCode) 12, new[] { ElementCode.frog }));
            AddScheme(new ElementScheme((ElementCode) 36, (ElementCode) 0, new[] { ElementCode.salamander }));
            AddScheme(new ElementScheme((ElementCode) 39, (ElementCode) 134, new[] { ElementCode.diet }));
            AddScheme(new ElementScheme((ElementCode) 39, (ElementCode) 259, new[] { ElementCode.obesity }));
            AddScheme(new ElementScheme((ElementCode) 338, (ElementCode) 337, new[] { ElementCode.man }));
            AddScheme(new ElementScheme((ElementCode) 1, (ElementCode) 10, new[] { ElementCode.rust }));
            AddScheme(new ElementScheme((ElementCode) 47, (ElementCode) 0, new[] { ElementCode.phoenix }));
            AddScheme(new ElementScheme((ElementCode) 108, (ElementCode) 98, new[] { ElementCode.sniper }));
            AddScheme(new ElementScheme((ElementCode) 51, (ElementCode) 15, new[] { ElementCode.sushi }));
            AddScheme(new ElementScheme((ElementCode) 218, (ElementCode) 47, new[] { ElementCode.vulture }));
            AddScheme(new ElementScheme((ElementCode) 141, (ElementCode) 77, new[] { ElementCode.weevil }));
            AddScheme(new ElementScheme((ElementCode) 106, (ElementCode) 214, new[] { ElementCode.undead }));
            AddScheme(new ElementScheme((ElementCode) 177, (ElementCode) 16, new[] { ElementCode.vinegar }));
            AddScheme(new ElementScheme((ElementCode) 155, (ElementCode) 199, new[] { ElementCode.spinningwheel }));
            AddScheme(new ElementScheme((ElementCode) 347, (ElementCode) 199, new[] { ElementCode.yarn }));
            AddScheme(new ElementScheme((ElementCode) 3, (ElementCode) 10, new[] { ElementCode.aluminium }));
            AddScheme(new ElementScheme((ElementCode) 335, (ElementCode) 37, new[] { ElementCode.kangaroo }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 180, new[] { ElementCode.russia }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 230, new[] { ElementCode.romania }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 259, new[] { ElementCode.usa }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 208, new[] { ElementCode.usa }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 177, new[] { ElementCode.france }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 263, new[] { ElementCode.france }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 178, new[] { ElementCode.germany }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 297, new[] { ElementCode.germany }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 290, new[] { ElementCode.germany }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 247, new[] { ElementCode.uk }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 289, new[] { ElementCode.uk }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 154, new[] { ElementCode.uk }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 45, new[] { ElementCode.china }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 92, new[] { ElementCode.china }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 210, new[] { ElementCode.egypt }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 144, new[] { ElementCode.italy }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 301, new[] { ElementCode.italy }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 160, new[] { ElementCode.southafrica }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 159, new[] { ElementCode.southafrica }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 179, new[] { ElementCode.mexico }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 235, new[] { ElementCode.india }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 342, new[] { ElementCode.japan }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 60, new[] { ElementCode.iceland }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 127, new[] { ElementCode.switzerland }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 350, new[] { ElementCode.australia }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 254, new[] { ElementCode.somalia }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 148, new[] { ElementCode.saudiarabia }));
            AddScheme(new ElementScheme((ElementCode) 352, (ElementCode) 230, new[] { ElementCode.dracula }));
            AddScheme(new ElementScheme((ElementCode) 354, (ElementCode) 246, new[] { ElementCode.napoleon }));
            AddScheme(new ElementScheme((ElementCode) 190, (ElementCode) 75, new[] { ElementCode.antarctica }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 244, new[] { ElementCode.brazil }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 61, new[] { ElementCode.canada }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 51, new[] { ElementCode.norway }));
            AddScheme(new ElementScheme((ElementCode) 319, (ElementCode) 183, new[] { ElementCode.karelcapek }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 375, new[] { ElementCode.czechrepublic }));
            AddScheme(new ElementScheme((ElementCode) 20, (ElementCode) 39, new[] { ElementCode.sauna }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 377, new[] { ElementCode.finland }));
            AddScheme(new ElementScheme((ElementCode) 189, (ElementCode) 261, new[] { ElementCode.netherlands }));
            AddScheme(new ElementScheme((ElementCode) 176, (ElementCode) 102, new[] { ElementCode.tequila }));
            AddScheme(new ElementScheme((ElementCode) 106, (ElementCode) 200, new[] { ElementCode.mummy }));
            AddScheme(new ElementScheme((ElementCode) 176, (ElementCode) 140, new[] { ElementCode.vodka }));
            AddScheme(new ElementScheme((ElementCode) 178, (ElementCode) 39, new[] { ElementCode.alcoholic }));
            AddScheme(new ElementScheme((ElementCode) 180, (ElementCode) 39, new[] { ElementCode.alcoholic }));
            AddScheme(new ElementScheme((ElementCode) 176, (ElementCode) 39, new[] { ElementCode.alcoholic }));
            AddScheme(new ElementScheme((ElementCode) 179, (ElementCode) 39, new[] { ElementCode.alcoholic }));
            AddScheme(new ElementScheme((ElementCode) 8, (ElementCode) 28, new[] { ElementCode.ashtray }));
            AddScheme(new ElementScheme((ElementCode) 74, (ElementCode) 67, new[] { ElementCode.tropics }));
            AddScheme(new ElementScheme((ElementCode) 266, (ElementCode) 382, new[] { ElementCode.sugarcane }));
            AddScheme(new ElementScheme((ElementCode) 383, (ElementCode) 42, new[] { ElementCode.sugar }));
            AddScheme(new ElementScheme((ElementCode) 384, (ElementCode) 0, new[] { ElementCode.caramel }));
            AddScheme(new ElementScheme((ElementCode) 191, (ElementCode) 42, new[] { ElementCode.clock }));
            AddScheme(new ElementScheme((ElementCode) 100, (ElementCode) 0, new[] { ElementCode.firefighter }));
            AddScheme(new ElementScheme((ElementCode) 0, (ElementCode) 88, new[] { ElementCode.firefly }));
            AddScheme(new ElementScheme((ElementCode) 72, (ElementCode) 77, new[] { ElementCode.firefly }));
            AddScheme(new ElementScheme((ElementCode) 174, (ElementCode) 7, new[] { ElementCode.juice }));
            AddScheme(new ElementScheme((ElementCode) 80, (ElementCode) 7, new[] { ElementCode.juice }));
            AddScheme(new ElementScheme((ElementCode) 68, (ElementCode) 10, new[] { ElementCode.lightningrod }));
            AddScheme(new ElementScheme((ElementCode) 349, (ElementCode) 28, new[] { ElementCode.mirror }));
            AddScheme(new ElementScheme((ElementCode) 12, (ElementCode) 34, new[] { ElementCode.peat }));
            AddScheme(new ElementScheme((ElementCode) 12, (ElementCode) 7, new[] { ElementCode.peat }));
            AddScheme(new ElementScheme((ElementCode) 202, (ElementCode) 42, new[] { ElementCode.swissarmyknife }));
            AddScheme(new ElementScheme((ElementCode) 365, (ElementCode) 202, new[] { ElementCode.swissarmyknife }));
            AddScheme(new ElementScheme((ElementCode) 176, (ElementCode) 392, new[] { ElementCode.whiskey }));
            AddScheme(new ElementScheme((ElementCode) 394, (ElementCode) 189, new[] { ElementCode.scotland }));
            AddScheme(new ElementScheme((ElementCode) 363, (ElementCode) 100, new[] { ElementCode.samurai }));
            AddScheme(new ElementScheme((ElementCode) 132, (ElementCode) 34, new[] { ElementCode.rubber }));
            AddScheme(new ElementScheme((ElementCode) 397, (ElementCode) 2, new[] { ElementCode.ball }));
            AddScheme(new ElementScheme((ElementCode) 39, (ElementCode) 398, new[] { ElementCode.football }));
        }

        private readonly Dictionary<ElementCode, Dictionary<ElementCode, List<ElementCode>>> _mapIn = new Dictionary<ElementCode, Dictionary<ElementCode, List<ElementCode>>>();
        private readonly List<KeyValuePair<ElementCode, KeyValuePair<ElementCode, ElementCode>>> _mapOut = new List<KeyValuePair<ElementCode, KeyValuePair<ElementCode, ElementCode>>>();

        public void AddScheme(ElementScheme scheme)
        {
            if (!_mapIn.ContainsKey(scheme.IncomingElement1))
            {
                _mapIn.Add(scheme.IncomingElement1, new Dictionary<ElementCode, List<ElementCode>>());

                if (!_mapIn[scheme.IncomingElement1].ContainsKey(scheme.IncomingElement2))
                {
                    _mapIn[scheme.IncomingElement1].Add(scheme.IncomingElement2, null);
                }
            }
            _mapIn[scheme.IncomingElement1][scheme.IncomingElement2] = new List<ElementCode>(scheme.OutgoingElements);
            if (!_mapIn.ContainsKey(scheme.IncomingElement2))
            {
                _mapIn.Add(scheme.IncomingElement2, new Dictionary<ElementCode, List<ElementCode>>());

                if (!_mapIn[scheme.IncomingElement2].ContainsKey(scheme.IncomingElement1))
                {
                    _mapIn[scheme.IncomingElement2].Add(scheme.IncomingElement1, null);
                }
            }
            _mapIn[scheme.IncomingElement2][scheme.IncomingElement1] = new List<ElementCode>(scheme.OutgoingElements);

            foreach (var code in scheme.OutgoingElements)
            {
                _mapOut.Add(
                    new KeyValuePair<ElementCode, KeyValuePair<ElementCode, ElementCode>>(code,
                        new KeyValuePair<ElementCode, ElementCode>(scheme.IncomingElement1,
                            scheme.IncomingElement2))); 
            }
        }

        public List<ElementCode> MixElements(ElementCode code1, ElementCode code2)
        {
            if (_mapIn.ContainsKey(code1) && _mapIn[code1].ContainsKey(code2))
            {
                return _mapIn[code1][code2];
            }

            if (_mapIn.ContainsKey(code2) && _mapIn[code2].ContainsKey(code1))
            {
                return _mapIn[code2][code2];
            }

            return null;
        }

        public string GetElementPath(ElementCode code)
        {
            var result = string.Empty;

            var schemes = _mapOut.FindAll(item => item.Key == code);

            foreach (var scheme in schemes)
            {
                if (!string.IsNullOrEmpty(result))
                {
                    result += ';';
                }
                ElementCode parent1 = scheme.Value.Key, parent2 = scheme.Value.Value;
                Element parentElement1 = ElementsLibrary.Instance.FindElement(parent1), parentElement2 = ElementsLibrary.Instance.FindElement(parent2);
                result += string.Format("{0}+{1}", parentElement1.Name, parentElement2.Name);
            }
            return result;
        }

        public void GetElementParents(ElementCode code, out ElementCode parentCode1, out ElementCode parentCode2)
        {
            var scheme = _mapOut.Find(item => item.Key == code);
            parentCode1 = scheme.Value.Key;
            parentCode2 = scheme.Value.Value;
        }
    }
}
