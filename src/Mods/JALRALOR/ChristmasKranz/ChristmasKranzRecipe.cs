/*
 * Builds one recipe that turns 15 Christmas tokens into one wreath, sets its experience, labor and
 * craft time, and registers the family at the Christmas set table.
 */
using System.Collections.Generic;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Players;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Components;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Items;
using Eco.Shared.Serialization;
using Eco.Shared.View;
using Eco.Shared.Utils;
using Eco.World;
using Eco.World.Blocks;
using Eco.Gameplay.DynamicValues;
using Eco.Mods.TechTree;
using Eco.Gameplay.Housing;
using Eco.Core.Items;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Systems;
using Eco.Shared.Services;

namespace Eco.Mods.JalraLor
{
    public class ChristmasKranzRecipe : RecipeFamily
    {
        public ChristmasKranzRecipe()
        {
            var recipe = new Recipe(
              "Wreath",
              Localizer.DoStr("Wreath"),
              new IngredientElement[]
              {
                    new IngredientElement(typeof(ChristmasGiftItem), 15f, true),
              },
              new CraftingElement[]
              {
                    new CraftingElement<ChristmasKranzItem>(1)
              });

            this.Initialize(Localizer.DoStr("Wreath"), typeof(ChristmasKranzRecipe));
            this.Recipes = new List<Recipe>
            {
                recipe
            };

            // Three experience per craft, 100 calories of labor and a base of 4 craft minutes. The
            // plain overloads used here pass no skill type, so none is tied to these values.
            this.ExperienceOnCraft = 3;
            this.LaborInCalories = CreateLaborInCaloriesValue(100);
            this.CraftMinutes = CreateCraftTimeValue(4);
            this.Initialize(Localizer.DoStr("Wreath"), typeof(ChristmasKranzRecipe));

            // Adds this family to ChristmasSetObject's crafting component, so the wreath is
            // offered at that table.
            CraftingComponent.AddRecipe(typeof(ChristmasSetObject), this);
        }
    }
}
